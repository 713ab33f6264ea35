/*
 * Declares the service contract: two operations returning school class names or full school class
 * records.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace WCFService
{
    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        List<string> GetClasses(); 

        [OperationContract]
        List<Model.SchoolClass> GetSchoolClasses();
    }
}
