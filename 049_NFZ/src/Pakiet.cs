/*
 * Holds one benefit-area record (id, product code, name and type), built from a database row or an
 * XML element and saved through a stored procedure. The three text fields are kept only in
 * encrypted form: the public properties decrypt on read and encrypt on write. Database rows are
 * copied straight into the encrypted fields, and ZapiszDoBazy writes those same encrypted fields
 * back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using BelraVik;
using static BelraVik.ConnectionSQL;
using AlneLin.Data;
using ErrorLogger; 

namespace NFZ
{
	/// <summary>
	/// Klasa obszaru świadczeń 
	/// </summary>
	public class Pakiet
	{
		public int Pakiet_idx { get; set; }
		private string KodProdHash,NazwaHash,RodzajHash;
		public string KodProd
		{
			get { return Encryption.DecryptString(KodProdHash); }
			set { KodProdHash = Encryption.EncryptString(value); }
		}
		public string Nazwa
		{
			get { return Encryption.DecryptString(NazwaHash); }
			set { NazwaHash = Encryption.EncryptString(value); }
		}
		public string Rodzaj
		{
			get { return Encryption.DecryptString(RodzajHash); }
			set { RodzajHash = Encryption.EncryptString(value); }
		}
		public Pakiet(DataTableReader reader)
        {
			Pakiet_idx = reader.GetInt32Value("ID");
			// Values go directly into the encrypted fields, bypassing the setters, so they are not
			// encrypted a second time.
			NazwaHash = reader.GetStringValue("#NAZWA");
			RodzajHash = reader.GetStringValue("#RODZAJ");
			KodProdHash = reader.GetStringValue("#KOD_PROD");
        }	
		public Pakiet(System.Xml.XmlElement node)
		{
			KodProd = node.GetAttribute("kod-prod");
			Nazwa=node.GetAttribute("nazwa");
			Rodzaj=node.GetAttribute("rodzaj");
            // A missing attribute gives an empty string, so Int32.Parse throws here.
            Pakiet_idx = Int32.Parse(node.GetAttribute("id-pakietu"));
		}
		public bool ZapiszDoBazy()
		{
            using (SqlConnection connection = new SqlConnection(Connect.ConnectionString))
            {
                if(connection.State!=ConnectionState.Open)
                    connection.Open();
                using (SqlCommand command = new SqlCommand("usp_NFZ_PakietInsert ", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@id", Pakiet_idx);
                    // The encrypted values are sent, which is the form the row constructor reads
                    // back.
                    command.Parameters.AddWithValue("@kod_prod", KodProdHash);
                    command.Parameters.AddWithValue("@nazwa", NazwaHash);
                    command.Parameters.AddWithValue("@rodzaj", RodzajHash);
                    // Zero affected rows gives false; errors from opening or executing the command
                    // propagate to the caller instead.
                    if (command.ExecuteNonQuery()==0)
                    {
                        return false;
                    }
                }
            }
            return true;
		}
	}
}
