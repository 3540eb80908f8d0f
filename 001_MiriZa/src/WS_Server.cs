using MiriZa.WS_WRS1;

namespace MiriZa
{
    /// <summary>Web Serveice Library</summary>
    public class WS_Server : Service1 
    { 
        /// <summary>สร้าง Class Server Library</summary>
        public WS_Server() {}

        /// <summary>สร้าง Class Server Library &lt; param :  ระบุ Url ของ Web Server &gt;</summary>
        public WS_Server(string cUrl)
        {
            // The service is pointed at the given address before any call is made.
            setURL(cUrl);
        }

        /// <summary>ระบุ Url ของ Web Server &lt; param : Url์ &gt;</summary>
		public void setURL(string cUrl) 
        {
            this.Url = cUrl;
        }
        
        /// <summary>ระบุชื่อของ Web Server &lt; param : ชื่อ Server&gt;</summary>
        public void setServer(string cHost)
        {
            // Builds the address from the host alone, always over plain http, with a fixed service
            // path. Any earlier setURL value is overwritten.
            this.Url = "http://"+cHost+"/WS_WRS2/Service1.asmx";
        }
    }
}
