/*
 * Tracks whether the current session is a new one or an opened one, and exposes the SessionType
 * value with boolean checks against it.
 */
using PrizmViewerConfig;


namespace PrizmViewerConfig
{
    public class session
    {
        /// <summary>
        /// Holds the enum's zero value until the setter is called.
        /// </summary>
        private SessionType sessionType;

        public session()
        {            
        }

        
        public SessionType SessionType
        {
            get { return sessionType; }
            set { sessionType = value; }
        }



        
        public bool isOpenTypeSession()
        {
            if (sessionType == SessionType.openType)
            {
                return true;
            }
            return false;
        }
        
        public bool isNewTypeSession()
        {
            if (sessionType == SessionType.newType)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Any SessionType other than newType or openType, such as one cast from an unlisted
        /// integer, counts as invalid.
        /// </summary>
        public bool isSessionValid()
        {
            if (sessionType == SessionType.newType || sessionType == SessionType.openType)
            {
                return true;
            }
            return false;
        }
    }
}
