/*
 * Contract for dynamically loaded grouper types: maps ICD-9 code strings to results.
 */
using System.Collections.Generic;

namespace NFZGruperInterface
{
    public interface IGruper
    {
        List<GruperSwiadczenie> FindGrupers(List<string> icd9List);
    }
}
