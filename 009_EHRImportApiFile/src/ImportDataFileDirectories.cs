/*
 * Names the folder or entry prefix for each kind of import data. Creators and readers share these
 * names, so what one writes the other finds.
 */
namespace EHR.Import.Api.File
{
    public static class ImportDataFileDirectories
    {
        public const string Practices = "Practices";

        public const string Subjects = "Subjects";

        public const string BranoMexs = "BranoMexs";

        public const string Guardianships = "Guardianships";

        public const string Visits = "Visits";

        public const string Patients = "Patients";

        public const string Workhours = "Workhours";

        public const string OffHoursAppointments = "OffHoursAppointments";

        public const string Users = "Users";

        public const string Attachments = "Attachments";
    }
}
