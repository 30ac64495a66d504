/*
 * Creates ApplicationException objects tagged with an error code, and optionally a message, in
 * Exception.Data, and logs exceptions to the event log, a log file, or both according to two app
 * settings. Publish adds code and message entries only where they are absent, so values set by
 * CreateException survive. GetException searches the inner exceptions for one that carries a code.
 */
using System;
using System.Configuration;
using Ralvator.Agent.Core;


namespace Ralvator.Agent.Dll.Core
{
    public class ExceptionHandling : ApplicationException
    {
        public const string ERROR_CODE_KEY = "__ERROR_CODE_KEY";
        public const string ERROR_MSG_KEY = "__ERROR_MSG_KEY";

        /// <summary>
        /// 오류발생
        /// </summary>
        public static ApplicationException CreateException(int pCode)
        {
            ErrorCode oError = new ErrorCode();
            // The message is looked up from the code, which is stored as an int; the other
            // overload stores the code as a string.
            ApplicationException ex = new ApplicationException(oError.getErrorMsg(pCode));
            ex.Data.Add(ERROR_CODE_KEY, pCode);
            return ex;
        }

        /// <summary>
        /// 오류발생
        /// </summary>
        public static ApplicationException CreateException(string pMessage, string pCode)
        {
            ApplicationException ex = new ApplicationException(pMessage);
            ex.Data.Add(ERROR_CODE_KEY, pCode);
            ex.Data.Add(ERROR_MSG_KEY, pMessage);
            return ex;
        }

        public static void Publish(Exception ex)
        {
            ExceptionHandling.Publish(ex, "", "");
        }

        public static void Publish(Exception ex, string pMessage, string pCode)
        {
            if (ex == null) throw new ArgumentNullException("ex");

            // Data.Add throws on an existing key, so these checks allow the same exception to be
            // published again.
            if (!ex.Data.Contains(ERROR_CODE_KEY))
            {
                ex.Data.Add(ERROR_CODE_KEY, pCode);
            }
            if (!ex.Data.Contains(ERROR_MSG_KEY))
            {
                ex.Data.Add(ERROR_MSG_KEY, pMessage);
            }

            if (ConfigurationManager.AppSettings.Get("ErrorLogEvent").Equals("Y"))
            {
                ErrorLog.SaveLogEvent(ex.ToString());
            }

            if (ConfigurationManager.AppSettings.Get("ErrorLogFile").Equals("Y"))
            {

                ErrorLog.SaveLogFile(ex.ToString(), true);
            }
        }

        public static void ProcessUnhandledException(Exception ex)
        {
            Publish(ex);
        }


        public static Exception GetException(Exception ex)
        {
            // Returns the outermost exception carrying a code, else the innermost one; e.g. an
            // uncoded wrapper around a CreateException result yields the inner exception.
            if (ex.Data[ERROR_CODE_KEY] != null)
            {
                return ex;
            }

            if (ex.InnerException != null)
            {
                return GetException(ex.InnerException);
            }

            return ex;
        }
    }
}
