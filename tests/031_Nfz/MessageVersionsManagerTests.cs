using System;
using System.Collections.Generic;
using System.IO;
using Nfz.Managers;
using NfzMessages;
using NfzMessages.Interfaces;
using NfzMessages.Messages;
using Xunit;

namespace LorveZo.Tests.Nfz
{
    [Collection("Message versions")]
    public class MessageVersionsManagerTests
    {
        [Fact]
        public void ContractPlugin_IsCreatedFromTheDllThatTheRowOfTheDateNames()
        {
            // The version table as usp_getNfzAllMessageVersions gives it, grouped by code. The
            // loader looks for "<DLLNAME>.dll" beside the program, which here is the test host:
            // the names are rooted in the tests' folder (NfzSwiad3_0.dll, NfzContract.dll), which
            // its Path.Combine takes whole.
            string folder = Path.GetDirectoryName(typeof(MessageVersionsManagerTests).Assembly.Location);
            var older = new MessageVersionInfo { ID = 1, Code = "UMX", Version = "1", DllName = Path.Combine(folder, "NfzSwiad3_0"), ToDate = new DateTime(2014, 12, 31) };
            var newer = new MessageVersionInfo { ID = 2, Code = "UMX", Version = "2", DllName = Path.Combine(folder, "NfzContract"), FromDate = new DateTime(2015, 1, 1) };
            NfzContextManager.MessageVersionInfos = new Dictionary<string, List<MessageVersionInfo>>
            {
                { "UMX", new List<MessageVersionInfo> { older, newer } }
            };
            try
            {
                IContracts contracts = MessageVersionsManager.GetContractInterface(new DateTime(2016, 3, 1, 23, 59, 0));
                Assert.Equal("NfzContract.NfzContractManager", contracts.GetType().FullName);
                Assert.Equal("NfzContract", contracts.GetType().Assembly.GetName().Name);
                Assert.Same(contracts.GetType(), newer.Type);

                // The row of 2013 names a DLL without the contract type: no interface, no type kept.
                Assert.Null(MessageVersionsManager.GetContractInterface(new DateTime(2013, 5, 1)));
                Assert.Null(older.Type);
                // A code that the table lacks.
                Assert.Null(MessageVersionsManager.GetQueuesInterface(new DateTime(2016, 3, 1)));
            }
            finally
            {
                NfzContextManager.MessageVersionInfos = null;
            }
        }
    }
}
