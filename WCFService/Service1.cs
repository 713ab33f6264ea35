/*
 * Implements the contract by opening a new ZalrarexEntities context for each call and reading its
 * SchoolClasses set, returning either just the names or the loaded records.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Model;

namespace WCFService
{
    public class Service1 : IService1
    {

        public List<string> GetClasses()
        {
            using (ZalrarexEntities context = new ZalrarexEntities())
            {
                // The first ToList loads every full row, so the Name projection runs in memory,
                // not in the database query.
                return context.SchoolClasses.ToList().Select(schoolClass => schoolClass.Name).ToList();
            }
        }

        public List<SchoolClass> GetSchoolClasses()
        {
            using (ZalrarexEntities context = new ZalrarexEntities())
            {
                return context.SchoolClasses.ToList();
            }
        }
    }
}
