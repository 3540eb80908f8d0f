/*
 * Wraps the Service1 web service proxy so its endpoint can be set from a full URL or built from a
 * host name.
 */
namespace MiriZa
{
    public class WS_Server : WS_WRS1.Service1
    {
        public WS_Server() : base() { }
        public WS_Server(string cUrl)
            : base()
        {
            this.setURL(cUrl);
        }
        public void setURL(string cUrl)
        {
            this.Url = cUrl;
        }
        public void setServer(string cHost)
        {
            this.Url = "http://" + cHost + "/WS_WRS2/Service1.asmx";
        }
    }
}
