/*
 * Provides the Entity Framework object context for the ZalrarexEntities container, through which
 * SchoolClass entities are queried, added and tracked. The three constructors differ only in how
 * the connection is supplied, and each one turns on lazy loading. The SchoolClasses set is created
 * on first access and kept for the life of the context.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
namespace Model
{
    public class ZalrarexEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection string named ZalrarexEntities from configuration; the second
        /// argument names the default entity container.
        /// </summary>
        public ZalrarexEntities()
            : base("name=ZalrarexEntities", "ZalrarexEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ZalrarexEntities(string connectionString)
            : base(connectionString, "ZalrarexEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ZalrarexEntities(EntityConnection connection)
            : base(connection, "ZalrarexEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #region Object Set Properties
        private ObjectSet<SchoolClass> _SchoolClasses;
        public ObjectSet<SchoolClass> SchoolClasses
        {
            get
            {
                // The set is created once and reused, so every read of the property returns the
                // same instance.
                if ((_SchoolClasses == null))
                {
                    _SchoolClasses = base.CreateObjectSet<SchoolClass>("SchoolClasses");
                }
                return _SchoolClasses;
            }
        }
        #endregion

        #region AddTo Methods
        public void AddToSchoolClasses(SchoolClass schoolClass)
        {
            // Adds the entity to the context in the Added state under the SchoolClasses set; it
            // reaches the database only when changes are saved.
            base.AddObject("SchoolClasses", schoolClass);
        }

        #endregion
    }
}
