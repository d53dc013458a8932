namespace LorveZo
{
    /// <summary>
    /// The LicenseType of a licence in the server's reply: a book's licence carries the book's
    /// server module id, the meds index (a module) 5, any other is a journal's.
    /// </summary>
    public enum LicenseType
    {
        Module = 5
    }
}
