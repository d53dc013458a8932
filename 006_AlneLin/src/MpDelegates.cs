namespace AlneLin
{
    /// <summary>
    /// Delegates shared by the controls of the program's parts.
    /// </summary>
    public static class MpDelegates
    {
        public delegate void Int32ValueChanged(int value);
    }
}
