/*
 * Defines an Entity Framework entity for a school class. It is mapped to the SchoolClass type of
 * the ZalrarexModel conceptual model and can be serialized as a data contract that keeps object
 * references. A static factory sets the three required properties. Each property setter validates
 * the new value and wraps the assignment in change-tracking notifications, so an owning context
 * can record the edit.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Model
{
    [EdmEntityTypeAttribute(NamespaceName = "ZalrarexModel", Name = "SchoolClass")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class SchoolClass : EntityObject
    {
        /// <summary>
        /// Sets only the non-nullable properties, so MaxStudents stays null until it is assigned. A
        /// null location or name throws here, because those setters validate with nullability
        /// turned off.
        /// </summary>
        public static SchoolClass CreateSchoolClass(global::System.Int32 classid, global::System.String location, global::System.String name)
        {
            SchoolClass schoolClass = new SchoolClass();
            schoolClass.Classid = classid;
            schoolClass.Location = location;
            schoolClass.Name = name;
            return schoolClass;
        }

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Classid
        {
            get
            {
                return _Classid;
            }
            set
            {
                // Notifications are raised only when the key really changes, so assigning the same
                // value leaves the tracking state untouched. The other setters report on every
                // assignment.
                if (_Classid != value)
                {
                    ReportPropertyChanging("Classid");
                    _Classid = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Classid");
                }
            }
        }
        private global::System.Int32 _Classid;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                ReportPropertyChanging("Location");
                // Passing false makes validation reject null, which matches IsNullable = false on
                // the attribute.
                _Location = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Location");
            }
        }
        private global::System.String _Location;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MaxStudents
        {
            get
            {
                return _MaxStudents;
            }
            set
            {
                ReportPropertyChanging("MaxStudents");
                // The nullable overload accepts null, so the limit can be cleared.
                _MaxStudents = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxStudents");
            }
        }
        private Nullable<global::System.Int32> _MaxStudents;
        #endregion

    }
}
