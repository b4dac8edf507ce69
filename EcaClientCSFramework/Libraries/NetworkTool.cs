using System.Net;

namespace EcaClientCSFramework
{
    public static class NetworkTool
    {
        /// <summary>Whether a web service answers at url (any answer but "not found"); timeout in seconds, 0 for the
        /// default.</summary>
        public static bool TestWebService(string url, int timeout, NetworkConfig config)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                if (timeout > 0) request.Timeout = timeout * 1000;
                using (request.GetResponse()) return true;
            }
            catch (WebException ex)
            {
                var response = ex.Response as HttpWebResponse;
                return response != null && response.StatusCode != HttpStatusCode.NotFound;
            }
            catch (System.UriFormatException)
            {
                return false;
            }
        }
    }
}
