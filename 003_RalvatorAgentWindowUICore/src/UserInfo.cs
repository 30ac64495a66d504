using System;
using System.Configuration;

namespace Ralvator.Agent.Window.UI.Core
{
    public class UserInfo
    {
        /// <summary>
        /// Both properties go through the application settings. The getter returns null when the
        /// "userID" key is absent.
        /// </summary>
        public static String UserID
        {
            get { return ConfigurationManager.AppSettings["userID"]; }
            set { ConfigurationManager.AppSettings["userID"] = value; }
        }

        /// <summary>
        /// Same storage as UserID, but under the "password" key.
        /// </summary>
        public static String Password
        {
            get { return ConfigurationManager.AppSettings["password"]; }
            set { ConfigurationManager.AppSettings["password"] = value; }
        }

    }
}
