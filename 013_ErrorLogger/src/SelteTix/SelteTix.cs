/*
 * Collects exceptions into XML reports and sends elements to the server, with each public method
 * catching its own exceptions. The LogError overloads build a report through ExceptionXElement and
 * queue it with StatsLoggerManager. LogErrorNow also records a critical entry and triggers a send.
 * The send methods go through ErrorSender.StatsRequest and report success as a zero error code.
 */
using System;
using System.Reflection;
using System.Xml.Linq;
using ErrorLogger;
using System.Diagnostics;
using System.Collections.Generic;
using AlneLin.Xml;


namespace SelteTix
{
    public class SelteTix
    {
        static string folderPath = "";

        public static void LogError(Exception ex)
        { try
            {
                // Frame 0 is this method, so frame 1 is the method that called LogError, which
                // names the source of the error.
                var st = new StackTrace();
                var sf = st.GetFrame(1);

                var methodName = sf.GetMethod().Name;
                var type = sf.GetMethod().DeclaringType;
                var assemblyName = string.Empty;
                var typeName = string.Empty;
                // DeclaringType can be null; in that case the type and assembly parts stay empty,
                // giving for example "Exception in .Run, assembly : ".
                if (type != null)
                {
                    assemblyName = type.AssemblyQualifiedName;
                    typeName = type.Name;
                }
                LogError(ex, string.Format("Exception in {0}.{1}, assembly : {2}", typeName, methodName, assemblyName));
            }
            catch (System.Exception) { }
        }

        static bool _reportErrors = true;
        public static void LogError(Exception ex, string description)
        { try
            {
                // ConvertToXElement returns null when the report cannot be built. A null report is
                // not checked here, and the catch below absorbs any failure that follows.
                var xml = ConvertToXElement(ex);
                xml.AddAttributeIfValueNotEmptyx64("ownDescription", description);

                StatsLoggerManager.AddExceptionItem(xml);
            }
            catch (System.Exception) { }
        }

        public static void LogErrorWithoutMessage(Exception ex, string description)
        { try
            {
                var xml = ConvertToXElement(ex);
                xml.AddAttributeIfValueNotEmptyx64("ownDescription", description);

                StatsLoggerManager.AddExceptionItem(xml);
            }
            catch (System.Exception) { }
        }

        public static void LogErrorNow(Exception ex, string description)
        { try
            {
                // The report is queued first, then the critical text is recorded, and only then is
                // SendStats called.
                LogError(ex, description);
                StatsLoggerManager.LogCriticalException(description + " " + ex.ToString());
                StatsLoggerManager.SendStats();
            }
            catch (System.Exception) { }
        }

        public static bool ReportErrors
        {
            get { return _reportErrors; }
            set
            {
                _reportErrors = value;
            }
        }
        
        public static bool SendOperationResult(string code, bool result)
        { try
            {
                // Sent as <opres code="…" result="true"/>; any failure is logged and returns
                // false.
                var opres = new XElement("opres");
                opres.Add(new XAttribute("code", code));
                opres.Add(new XAttribute("result", result));
                return SendXmlToServer(opres);
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in SelteTix.SendOperationResult()");
                return false;
            } 
        }

        static List<int> _staticResults = new List<int>();

        public static bool SendXmlToServer(XElement element)
        {
            try
            {
                // Each request gets a fresh GUID. A failure is logged through LogError, which
                // queues it rather than sending it again.
                var result = ErrorSender.StatsRequest(Guid.NewGuid().ToString(), element);
                return result.Err.iCode == 0;
            }
            catch (Exception ex)
            {
                LogError(ex);
                return false;
            }
        }

        public static bool SendExceptionToServer(XElement exception)
        {
            try
            {
                var result = ErrorSender.StatsRequest(Guid.NewGuid().ToString(), exception);
                return result.Err.iCode == 0;
            }
            catch (Exception ex)
            {
                LogError(ex);
                return false;
            }
        }

        private static void AddException(Object Error)
        { try
            {
                // _staticResults serves only as the lock object here; the as-cast passes null for
                // anything that is not an XElement.
                lock (_staticResults)
                {
                    StatsLoggerManager.AddExceptionItem(Error as XElement);
                }
            }
            catch(System.Exception){}
        }

        private static XElement ConvertToXElement(Exception ex)
        {
            try
            {
                return ExceptionXElement.GetException(ex, false);
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
