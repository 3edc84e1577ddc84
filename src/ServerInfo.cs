namespace PrizmViewerConfig
{
    /// <summary>
    /// One annotation server mapping: a host URL and the server path it maps to.
    /// </summary>
    public class ServerInfo
    {
        private string serverUrl;
        private string serverPath;

        public ServerInfo(string url, string path)
        {
            serverUrl = url;
            serverPath = path;
        }

        public string ServerUrl
        {
            get { return serverUrl; }
            set { serverUrl = value; }
        }

        public string ServerPath
        {
            get { return serverPath; }
            set { serverPath = value; }
        }
    }
}
