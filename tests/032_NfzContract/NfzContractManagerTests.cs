using System;
using System.IO;
using System.Linq;
using System.Reflection;
using AlneLin.Data;
using NfzContract_Common;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using Xunit;

namespace LorveZo.Tests.NfzContract
{
    public class NfzContractManagerTests
    {
        [Fact]
        public void PluginLoadedByDllName_AcceptsAContractThatMatchesTheStoredData()
        {
            // As Nfz's MessageVersionsManager loads it: the DLL beside the program, the type by name.
            string dll = Path.Combine(Path.GetDirectoryName(typeof(NfzContractReader).Assembly.Location), "NfzContract.dll");
            var contracts = (IContracts)Activator.CreateInstance(Assembly.Load(File.ReadAllBytes(dll)).GetType("NfzContract.NfzContractManager"));

            NfzContractImport import = NfzContractReader.ParseContract(NfzContractReaderTests.ContractMessage());
            import.InstituteData = new NfzInstituteDataInDB { Name = "Przychodnia Zdrowie", Nip = "5261020304", Regon = "012345678" };
            import.CellsData = new AdvancedList<NfzCellDataInDB>
            {
                new NfzCellDataInDB { CellId = 11, Name = "Gabinet zabiegowy", ResCode7 = "002", ResCode8 = "1300" },
                new NfzCellDataInDB { CellId = 12, Name = "Poradnia kardiologiczna", ResCode7 = "001", ResCode8 = "1100" }
            };

            Assert.True(contracts.Validate(import));
            foreach (var cell in import.Contract.Cells)
                Assert.Equal(cell.Value.CellId, cell.Key.CellId);
            Assert.Equal(new[] { 12, 11 }, import.Contract.Cells.Keys.Select(c => c.CellId));
        }
    }
}
