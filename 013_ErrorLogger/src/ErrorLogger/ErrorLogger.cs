/*
 * Declares the update error kinds, an error record pairing a kind with a numeric code, and a
 * request record holding a URL, an identifier, input XML and a raw output pointer.
 */
namespace ErrorLogger
{
	public enum EUpdateErrKnd
	{
		UERR_KIND_UNKNOWN = 0,
		UERR_KIND_OK,
		UERR_KIND_CURL,
		UERR_KIND_HTTP,
		UERR_KIND_PACKET,
		UERR_KIND_FILE,
		UERR_KIND_BZIP,
		UERR_KIND_ZIP,
		UERR_KIND_SERVICE,
		UERR_KIND_CRYPTO
	};

	public struct SUpdateErr
	{
		public EUpdateErrKnd eKind;
		public int iCode;
	};

	public struct SUpdateXMLC
	{
		public string szURL;
		public string szIdent;
		public string szInputXML;

		unsafe public sbyte* szOutputXML;
	};
}
