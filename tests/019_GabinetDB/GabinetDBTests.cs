using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using GabinetDB;
using Xunit;

namespace LorveZo.Tests.GabinetDB
{
    public class GabinetDBTests
    {
        // The entity connection string as 018's ContextManager builds it; ToTraceString needs no server.
        private static string EntityConnectionString()
        {
            var sql = new SqlConnectionStringBuilder { UserID = "u", Password = "p", DataSource = "nowhere", InitialCatalog = "gabonet", MultipleActiveResultSets = true }.ConnectionString;
            return new EntityConnectionStringBuilder
            {
                Metadata = @"res://*/gabonetEntities.csdl|res://*/gabonetEntities.ssdl|res://*/gabonetEntities.msl",
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = sql
            }.ToString();
        }

        private static string Sql(IQueryable q) => ((ObjectQuery)q).ToTraceString();

        [Fact]
        public void PatientsBySurname_BecomeSqlOverThePatientsTable()
        {
            using (var ctx = DBManager.GetEntity(EntityConnectionString()))
            {
                var sql = Sql(ctx.patients.Where(p => p.active && p.surname == "X").OrderBy(p => p.name));

                Assert.Contains("FROM [dbo].[patients] AS [Extent1]", sql);
                Assert.Contains("[Extent1].[surname]", sql);
                Assert.Contains("[Extent1].[patient_id] AS [patient_id]", sql);
                Assert.Contains("ORDER BY [Extent1].[name]", sql);
            }
        }

        [Fact]
        public void Navigations_JoinOnTheColumnsThatTheCodesSqlNames()
        {
            using (var ctx = new gabonetEntities(EntityConnectionString()))
            {
                // NotificationsManager: "left join term t on t.term = tn.term_idx left join patients p on p.patient_id = t.patients_idx"
                var terms = Sql(ctx.notification.Where(n => n.term.patients.patient_id == 5).Select(n => n.id));
                Assert.Contains("[dbo].[notification]", terms);
                Assert.Contains("[term_idx] = [Extent2].[term]", terms);
                Assert.Contains("[patients_idx]", terms);

                // DatabaseUsersManager: "staff join staff_type on staff_type_idx = staff_type_id where login = @login"
                var groups = Sql(ctx.staff.Where(s => s.login == "a").Select(s => s.staff_type.staff_group));
                Assert.Contains("[staff_type_idx] = [Extent2].[staff_type_id]", groups);
                Assert.Contains("[login]", groups);
            }
        }

        [Fact]
        public void KeyGivenItsOwnValue_OnATrackedEntity_IsNoChange()
        {
            using (var ctx = new gabonetEntities(EntityConnectionString()))
            {
                // Copying a form's values back onto a loaded row writes its key too, with the value it has.
                var type = new msg_type { id = 4 };
                var referral = new referral { id = 4 };
                var mail = new staff_mail { mail_id = 4 };
                var stat = new nfz_group_message_stat { id = 4 };
                ctx.AttachTo("msg_type", type);
                ctx.AttachTo("referral", referral);
                ctx.AttachTo("staff_mail", mail);
                ctx.AttachTo("nfz_group_message_stat", stat);

                type.id = 4;
                referral.id = 4;
                mail.mail_id = 4;
                stat.id = 4;

                Assert.Equal(System.Data.EntityState.Unchanged, type.EntityState);
                Assert.Equal(System.Data.EntityState.Unchanged, referral.EntityState);
                Assert.Equal(System.Data.EntityState.Unchanged, mail.EntityState);
                Assert.Equal(System.Data.EntityState.Unchanged, stat.EntityState);
            }
        }

        [Fact]
        public void BlankEntitiesFromTheFactory_AreAddedWithTheirRelations()
        {
            using (var ctx = new gabonetEntities(EntityConnectionString()))
            {
                var contract = EntitiesFactory.GetNfzContract();
                var annex = EntitiesFactory.GetNfzAnnex();
                annex.nfz_contract = contract;
                ctx.AddTonfz_contract(contract);

                Assert.Equal(System.Data.EntityState.Added, contract.EntityState);
                Assert.Equal(System.Data.EntityState.Added, annex.EntityState);
                Assert.Equal(-1, contract.id);
                Assert.Same(annex, contract.nfz_contract_annex.Single());
            }
        }
    }
}
