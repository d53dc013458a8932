/*
 * Holds two shared static elements, null until assigned. GuidElement feeds the EMPGUID attribute
 * in ErrorSender, and both are copied into the renneMex block of exception reports.
 */
using System.Xml.Linq;

namespace ErrorLogger
{
    public class InformationsSet
    {
    
        private static XElement _assembliesList = null;
        private static XElement _guidElement = null;

        public static XElement AssembliesList
        {
            get { return _assembliesList; }
            set { _assembliesList = value; }
        }
        public static XElement GuidElement
        {
            get { return _guidElement; }
            set { _guidElement = value; }
        }
        
        
    }
}
