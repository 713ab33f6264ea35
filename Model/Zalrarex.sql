CREATE TABLE SchoolClass (
    Classid int NOT NULL PRIMARY KEY,
    Location nvarchar NOT NULL,
    Name nvarchar NOT NULL,
    MaxStudents int NULL
);
