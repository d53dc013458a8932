/*
 * Static logging surface built around one eagerly created private instance, a shared StringBuilder
 * and a last-operation timestamp.
 */
namespace CommonModule
{
    using System;
    using System.Text;

    public class PerformanceLogger
    {
        private static PerformanceLogger Instance = new PerformanceLogger();
        private static StringBuilder sb = new StringBuilder();
        private static DateTime prevOperation = new DateTime(1, 1, 1);

        private PerformanceLogger()
        {
        }

        public static void LogNow(string message)
        {
        }

        public static void SaveToFile()
        {
        }
    }
}
