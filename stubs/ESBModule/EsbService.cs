// Stand-in for the ESBModule integration-bus client: posts an HL7 message to the bus address and returns its answer.
using System.Net;
using System.Text;

namespace ESBModule
{
    public class EsbService
    {
        public static string ServiceApply(string url, string message)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.UploadString(url, message);
            }
        }
    }
}
