/*
 * Declares an invoice message type that adds nothing to the shared message base.
 */
namespace NfzMessages.Commons
{
    public class NfzInvoicesMessage : NfzMessageBase
    {
    }
}
