using System;
using System.Data.SqlClient;
using NfzMessages.Settlements;
using NfzMessages;
using NfzMessages.Interfaces;

namespace Nfz
{
    /// <summary>
    /// Bundles five values and has no logic of its own: each property reads or writes its private
    /// field directly, without checks, so unset members stay null and InitializationResult stays
    /// OK.
    /// </summary>
    public class SettlementInitializationResult
    {

        //interfejs po³¹czenia z dll-em obs³ugiwanym okna swiadczenia
        private ISwiadManager _iswiadManager;

        public ISwiadManager IswiadManager
        {
            get { return _iswiadManager; }
            set { _iswiadManager = value; }
        }

        //obiekt ze s³ownikami rozliczenia
        private VisitSettlement _visitSettlement;

        public VisitSettlement VisitSettlement
        {
            get { return _visitSettlement; }
            set { _visitSettlement = value; }
        }

        //rezultat inicjalizacji modu³u rozliczaj¹cego
        private InitResult _initResult;

        public InitResult InitializationResult
        {
            get { return _initResult; }
            set { _initResult = value; }
        }

        //interfejs okna wzhizualizuj¹cego dll-a swiadczenia
        private ISwiadUI _ISwiadControl;

        public ISwiadUI ISwiadControl
        {
            get { return _ISwiadControl; }
            set { _ISwiadControl = value; }
        }

        //inteface dll-a za³¹czników
        private IJGP _iJgpInterface;

        public IJGP IJgpInterface
        {
            get { return _iJgpInterface; }
            set { _iJgpInterface = value; }
        }

        //Wynik metody 
        public enum InitResult
        {
            /// <summary>
            /// OK is the first member and so has the value 0, which is the default for an unset
            /// InitResult field.
            /// </summary>
            OK,
            NoDll,
            Error,
            NoContractForCell
        }


        /// <summary>
        /// Pobieranie s³owników nieobojêtnych od sposobu rejestracji wpisu. Zamierzam w ten sposób zmiejszyæ obci¹¿enie pamiêci.
        /// </summary>
        public static NfzSettlementDictionaries GetSettlementDictionaries()
        {

            // Any failure while connecting, running the procedure or mapping rows is logged and
            // turned into a null return, so callers must test for null instead of catching.
            try
            {
                using (SqlConnection cn = NfzContextManager.GetConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("usp_getDictionariesToVisitNfz", cn))
                    {

                        // Without this the name would be sent as plain SQL text rather than as a
                        // stored-procedure call.
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // The mapping runs while the reader is still open; the using blocks
                            // then dispose the reader, the command and the connection, in that
                            // order, after the value is returned.
                            return DataReaders.GetSettlementDictionaries(reader);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                return null;

            }
        }

    }
}
