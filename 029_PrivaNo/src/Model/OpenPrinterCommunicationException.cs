/*
 * Signals that the printer port could not be opened; PrintReceipt catches this type to offer a
 * retry.
 */
using System;


namespace PrivaNo.Model
{
    public class OpenPrinterCommunicationException : Exception
    {
    }
}
