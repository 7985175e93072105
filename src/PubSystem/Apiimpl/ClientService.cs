/*
 * Process-wide registry that builds one UserService and one PatientService when the class is first
 * used, so every caller of getInstance and then getSevice shares the same two instances.
 */
using System.Collections;
using Com.Obvivio.PubSystem.Api;

namespace Com.Obvivio.PubSystem.Apiimpl
{
    /// <summary>
    /// 客户端服务注册表：当前用户与当前病人服务
    /// </summary>
    public class ClientService
    {
        public const string USER_SERVICE = "USER_SERVICE";
        public const string PATIENT_SERVICE = "PATIENT_SERVICE";

        private static ClientService instance = new ClientService();
        private Hashtable services = new Hashtable();

        private ClientService()
        {
            services.Add(USER_SERVICE, new UserService());
            services.Add(PATIENT_SERVICE, new PatientService());
        }

        public static ClientService getInstance()
        {
            return instance;
        }

        public IClientService getSevice(string name)
        {
            // An unknown name yields null, since a Hashtable indexer returns null for a missing
            // key.
            return (IClientService)services[name];
        }
    }
}
