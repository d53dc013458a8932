using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using NfzeWUS;
using Xunit;
using Results = NfzeWUS.NfzEwusResponse.Results;

namespace LorveZo.Tests.Ewus
{
    /// <summary>
    /// The managers against the local eWUŚ stand-in (stubs/EwusServer) on a free port. The managers'
    /// clients take their addresses from 036's configuration (NfzeWUS.dll.config), so they run in an
    /// application domain whose configuration file is that one, pointed at the stand-in's port.
    /// </summary>
    public class EwusTests : IDisposable
    {
        private readonly EwusServer.Server _server;
        private readonly AppDomain _domain;
        private readonly Client _client;
        private readonly string _config, _register;

        public EwusTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The register the stand-in answers from: one insured person and one not.
            _register = Path.Combine(Path.GetTempPath(), "ewus-" + port + ".txt");
            File.WriteAllLines(_register, new[] { "02070803628;ANNA;KOWALSKA;1", "44051401359;JAN;NOWAK;0" });
            _server = new EwusServer.Server(port, _register);

            _config = Path.Combine(Path.GetTempPath(), "ewus-" + port + ".config");
            File.WriteAllText(_config, File.ReadAllText(typeof(EWusManager).Assembly.Location + ".config")
                .Replace("http://localhost:8091/", "http://localhost:" + port + "/"));
            _domain = AppDomain.CreateDomain("ewus", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = _config
            });
            _client = (Client)_domain.CreateInstanceAndUnwrap(typeof(Client).Assembly.FullName, typeof(Client).FullName);
        }

        public void Dispose()
        {
            AppDomain.Unload(_domain);
            _server.Dispose();
            File.Delete(_config);
            File.Delete(_register);
        }

        [Serializable]
        public class Answer
        {
            public Results Result, PatientResult;
            public string Pesel, Name, Surname, NfzVersion, Login;
            public bool ExistsInCwu, Insured;
            public DateTime InsuranceDate;
        }

        public class Client : MarshalByRefObject
        {
            private static NfzEwusAccount account(string password)
            {
                return new NfzEwusAccount { PayerCode = "07", Login = "rejestracja", Password = password, AccountType = NfzEwusAccount.AccountTypes.Institute, InstituteCode = "123" };
            }

            private static Answer answer(NfzEwusResponse r, Results result)
            {
                return r == null ? null : new Answer
                {
                    Result = result, PatientResult = r.Result, Pesel = r.Pesel, Name = r.Name, Surname = r.Surname,
                    NfzVersion = r.NfzVersion, Login = r.Login, ExistsInCwu = r.ExistsInCwu, Insured = r.Insured, InsuranceDate = r.InsuranceDate
                };
            }

            public Answer CheckPesel(bool ewus3, string pesel, string password)
            {
                Results result;
                var r = ewus3 ? EWus3Manager.CheckPesel(pesel, account(password), out result) : EWusManager.CheckPesel(pesel, account(password), out result);
                return answer(r, result);
            }

            public Answer[] CheckPesels(string[] pesels)
            {
                Results result;
                return EWus3Manager.CheckPesels(pesels.ToList(), account("haslo"), out result).Select(r => answer(r, result)).ToArray();
            }

            public Results CheckAccount(bool ewus3, string password)
            {
                return ewus3 ? EWus3Manager.CheckAccount(account(password)) : EWusManager.CheckAccount(account(password));
            }
        }

        [Theory]
        [InlineData(false, "2.0")]
        [InlineData(true, "3.0")]
        public void CheckPesel_ReadsThePatientsInsuranceFromEwus(bool ewus3, string version)
        {
            var answer = _client.CheckPesel(ewus3, "02070803628", "haslo");

            Assert.Equal(Results.Insured, answer.Result);
            Assert.Equal(Results.Insured, answer.PatientResult);
            Assert.True(answer.ExistsInCwu);
            Assert.True(answer.Insured);
            Assert.Equal("02070803628", answer.Pesel);
            Assert.Equal("ANNA", answer.Name);
            Assert.Equal("KOWALSKA", answer.Surname);
            Assert.Equal(version, answer.NfzVersion);
            Assert.Equal("rejestracja", answer.Login);
            Assert.Equal(DateTime.Today, answer.InsuranceDate);
        }

        [Fact]
        public void CheckPesels_GivesEachPatientsStatus()
        {
            var answers = _client.CheckPesels(new[] { "02070803628", "44051401359", "44051401358" });

            Assert.Equal(new[] { Results.Insured, Results.Uninsured, Results.NotExistsInCWU }, answers.Select(a => a.PatientResult).ToArray());
            Assert.Equal(new[] { "ANNA", "JAN", null }, answers.Select(a => a.Name).ToArray());
            Assert.False(answers[2].ExistsInCwu);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RefusedLogin_IsReportedAsAnAuthenticationError(bool ewus3)
        {
            Assert.Equal(Results.NaN, _client.CheckAccount(ewus3, "haslo"));
            Assert.Equal(Results.AuthenticationException, _client.CheckAccount(ewus3, ""));

            var answer = _client.CheckPesel(ewus3, "02070803628", "");
            Assert.Equal(Results.AuthenticationException, answer.Result);
            Assert.Equal(Results.AuthenticationException, answer.PatientResult);
            Assert.Null(answer.Pesel);
        }
    }
}
