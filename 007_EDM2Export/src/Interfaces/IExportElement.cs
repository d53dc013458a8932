using System;
using EHR.Import.Api;

namespace EDM2Export.Interfaces
{
    /// <summary>
    /// An exported element whatever the type of its import record.
    /// </summary>
    public interface IExportElement
    {
        IImportData Element { get; }
    }

    /// <summary>
    /// An element that may carry the exception that stopped it being read or checked.
    /// </summary>
    public interface IThrowable
    {
        Exception Exception { get; set; }
    }

    /// <summary>
    /// What repairers need from the exporting program's data.
    /// </summary>
    public interface IRepairerEHRDataProvider
    {
        string GetIcd10Name(string icd10Code);
    }
}
