using System;

namespace EDM2Export.Common
{
    /// <summary>
    /// Progress reporter that hands each report straight to its handler on the reporting thread
    /// (the screen's handlers reach the UI through the dispatcher themselves).
    /// </summary>
    public class MPProgress<T> : IProgress<T>
    {
        private readonly Action<T> _handler;

        public MPProgress(Action<T> handler)
        {
            _handler = handler;
        }

        public void Report(T value)
        {
            _handler(value);
        }
    }
}
