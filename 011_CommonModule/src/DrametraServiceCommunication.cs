/*
 * Sends a request to a background service through the service_communication SQL table and polls
 * that table for the reply. WriteMessageAndWaitForResponse first clears earlier rows for the
 * employee guid, then inserts the encrypted request and reads back the new row id. It polls that
 * row's answer column every 500 ms until the timeout ends and wraps the outcome in a GBSAnswer,
 * whose constructor parses the reply as XML and whose type maps to a user-facing message. Encrypt
 * keeps one encryptor in static fields, shared by all instances and rebuilt only when the key
 * changes. In diagnose mode the method calls itself with short probe messages to tell a stopped
 * service or a lost connection apart from a plain timeout.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace CommonModule
{
  public class DrametraServiceCommunication
  {
    /// <summary>
    /// Holds a reply's raw text, its parsed XML and the outcome type; a reply that fails to parse
    /// turns the type into AnswerUnparsable.
    /// </summary>
    public struct GBSAnswer
    {
      public enum AnswerType
      {
        ServiceNotWorking,
        TimeoutReached,
        AnswerUnparsable,
        ProperAnswer,
        UnknownError,
        GBSCannotConnectToMp,
        OSNeedReactivation
      }

      private AnswerType _type;
      private XElement _content;
      private string _contentAsString;

      /// <summary>
      /// All fields are assigned before the property setter runs. Type is set before
      /// ContentAsString so that a parse failure in the setter can still override it.
      /// </summary>
      public GBSAnswer(string content, AnswerType Type)
      {
        _contentAsString = string.Empty;
        _content = null;

        _type = Type;
        ContentAsString = content;
      }

      public AnswerType Type
      {
        get { return _type; }
        set { _type = value; }
      }

      public XElement Content
      {
        get { return _content; }
        set { _content = value; }
      }

      private string ContentAsString
      {
        set
        {
          try
          {
            _contentAsString = value;
            // Null or empty content leaves Content null and keeps the given type, so error answers
            // built with string.Empty keep their own type.
            if (!string.IsNullOrEmpty(value))
              _content = XElement.Parse(value);
          }
          catch (Exception)
          {
            Type = AnswerType.AnswerUnparsable;
          }
        }
      }

      /// <summary>
      /// Callers treat an empty message as success: only ProperAnswer and unlisted values give an
      /// empty string, and AnswerUnparsable shares UnknownError's text.
      /// </summary>
      public string ErrorMessage
      {
        get
        {
          switch (Type)
          {
            case AnswerType.AnswerUnparsable:
              return "Wystąpił nieznany błąd w trakcie operacji.";
            case AnswerType.ProperAnswer:
              return string.Empty;
            case AnswerType.ServiceNotWorking:
              return "Nie uruchomiono serwisu niezbędnego do prawidłowego działania usług online.";
            case AnswerType.TimeoutReached:
              return "Operacja przekroczyła dopuszczalny limit czasu.";
            case AnswerType.UnknownError:
              return "Wystąpił nieznany błąd w trakcie operacji.";
            case AnswerType.GBSCannotConnectToMp:
              return "Nie można połączyć się z serwerami Northwind.";
            case AnswerType.OSNeedReactivation:
              return "Usługi on-line wymagają ponownej aktywacji.";
            default:
              return string.Empty;
          }
        }
      }

    }
    /// <summary>
    /// The encryptor and the key it was built from are static, so every instance reuses them until
    /// Encrypt is called with a different key.
    /// </summary>
    private static ICryptoTransform _cryptoEncryptTransform = null;
    private static string _cryptEncryptKey = string.Empty;
    /// <summary>
    /// Read timeout in milliseconds, used only when WriteMessageAndWaitForResponse gets a null
    /// timeOut.
    /// </summary>
    private int _readTimeout;
    private string _connectionString;
    private string _empGuid;
    public DrametraServiceCommunication(int readTimeout, string connectionString, string guid)
    {
      _readTimeout = readTimeout;
      _empGuid = guid;
      _connectionString = connectionString;
    }
    /// <summary>
    /// Encrypts the UTF-16 bytes of value with Rijndael and returns the Base64 ciphertext prefixed
    /// with "!E!". The key and IV come from PasswordDeriveBytes, using the key string as the
    /// password and the ASCII digits of its length as the salt.
    /// </summary>
    public static string Encrypt(string value, string cryptKey)
    {
      if (cryptKey == null)
      {
        throw new ArgumentNullException("crypt key can't be null!!!");
      }

      if (!_cryptEncryptKey.Equals(cryptKey))
      {
        var sek = new RijndaelManaged();
        // For a 12-character key the salt is the two ASCII bytes "12".
        byte[] ivBytes = Encoding.ASCII.GetBytes(cryptKey.Length.ToString());
        var rdb = new PasswordDeriveBytes(cryptKey, ivBytes);
        // The 32 key bytes are drawn before the 16 IV bytes; GetBytes continues one derived
        // stream, so swapping the calls would change both values.
        _cryptoEncryptTransform = sek.CreateEncryptor(
          rdb.GetBytes(32),
          rdb.GetBytes(16));
        _cryptEncryptKey = cryptKey;
      }

      byte[] inputBuffer = Encoding.Unicode.GetBytes(value);

      var ms = new MemoryStream();
      var cso = new CryptoStream(ms, _cryptoEncryptTransform, CryptoStreamMode.Write);

      cso.Write(inputBuffer, 0, inputBuffer.Length);
      // FlushFinalBlock writes the padded last block, so ms.ToArray must come after it to hold the
      // full ciphertext.
      cso.FlushFinalBlock();
      byte[] result = ms.ToArray();
      ms.Close();
      cso.Close();

      string encryptedForm = Convert.ToBase64String(result);

      return "!E!" + encryptedForm;
    }

    /// <summary>
    /// timeOut is in milliseconds. When it is null, the method waits _readTimeout and then keeps
    /// polling up to 180000 ms in total. Every exception ends as an UnknownError answer.
    /// </summary>
    public GBSAnswer WriteMessageAndWaitForResponse(string messageToWrite, int? timeOut, bool withDiagnose)
    {
      try
      {
        if (withDiagnose)
        {
          XElement diagOsServiceDirectMessage = new XElement("checkDrametraService");
          // The probe runs with a 2000 ms timeout and withDiagnose false, so it cannot recurse
          // again; any non-empty ErrorMessage counts as a stopped service.
          GBSAnswer diagOs = WriteMessageAndWaitForResponse(diagOsServiceDirectMessage.ToString(), 2000, false);
          if (!string.IsNullOrEmpty(diagOs.ErrorMessage))
          {
            return new GBSAnswer(string.Empty, GBSAnswer.AnswerType.ServiceNotWorking);
          }
        }
        int requestId = -1;
        using (var cnn = new SqlConnection(_connectionString))
        {
          {
            cnn.Open();
            using (var cmd = cnn.CreateCommand())
            {
              // Earlier requests for this guid are removed before the new one is inserted; a null
              // guid is stored and matched as an empty string.
              cmd.CommandText = "DELETE from service_communication where emp_guid = @empGuid";
              cmd.Parameters.AddWithValue("@empGuid", (object)_empGuid ?? string.Empty);
              cmd.ExecuteNonQuery();
            }

            using (var cmd2 = cnn.CreateCommand())
            {
              // The same batch returns the new row's identity as column id.
              cmd2.CommandText = "INSERT INTO service_communication (request, processed, emp_guid) values (@request, 'False', @empGuid); select @@IDENTITY id"; //INSERT i zwraca id rekordu
              cmd2.Parameters.AddWithValue("@request", Encrypt(messageToWrite, "<crypt-key-placeholder>"));
              cmd2.Parameters.AddWithValue("@empGuid", (object)_empGuid ?? string.Empty);
              using (SqlDataReader reader = cmd2.ExecuteReader())
              {
                // A null identity leaves requestId at -1, which matches no row, so the call just waits
                // out the timeout.
                if (reader.Read())
                  requestId = reader["id"] == DBNull.Value ? -1 : Convert.ToInt32(reader["id"]);
                else
                  throw new Exception("not reading");
              }
            }

            int timeCounter = 0;
            // Only the 500 ms sleeps are counted, not query time. With timeOut 2000 the row is
            // read at most four times.
            while (timeOut != null ? timeCounter < timeOut : timeCounter < _readTimeout)
            {
              using (var cmd3 = cnn.CreateCommand())
              {
                cmd3.CommandText = "SELECT answer FROM service_communication where id = " + requestId;
                using (SqlDataReader reader = cmd3.ExecuteReader())
                {
                  if (reader.Read())
                  {
                    string answer = reader["answer"] == DBNull.Value ? string.Empty : reader["answer"].ToString();
                    // In this first phase any non-empty answer is accepted.
                    if (!string.IsNullOrEmpty(answer))
                      return new GBSAnswer(answer, GBSAnswer.AnswerType.ProperAnswer);
                  }
                }
              }
              Thread.Sleep(500);
              timeCounter += 500;
            }

            // This phase runs only when timeOut is null, for example from 30000 up to 180000 ms
            // with _readTimeout 30000. It skips answers whose type element is "4" and keeps
            // polling.
            while (timeOut == null && timeCounter < 180000)
            {
              using (var cmd3 = cnn.CreateCommand())
              {
                cmd3.CommandText = "SELECT answer FROM service_communication where id = " + requestId;
                using (SqlDataReader reader = cmd3.ExecuteReader())
                {
                  if (reader.Read())
                  {
                    string answer = reader["answer"] == DBNull.Value ? string.Empty : reader["answer"].ToString();
                    if (!string.IsNullOrEmpty(answer))
                    {
                      // An answer that is not valid XML throws here and ends in the catch as
                      // UnknownError.
                      XElement answerElement = XElement.Parse(answer);
                      if (answerElement.Element("type") == null || (answerElement.Element("type") != null && answerElement.Element("type").Value != "4"))
                        return new GBSAnswer(answer, GBSAnswer.AnswerType.ProperAnswer);
                    }
                  }
                }
              }
              Thread.Sleep(500);
              timeCounter += 500;
            }

            using (var cmd4 = cnn.CreateCommand())
            {
              // The unanswered request row is deleted once polling ends.
              cmd4.CommandText = "DELETE from service_communication where id = " + requestId;
              cmd4.ExecuteNonQuery();
            }
            if (withDiagnose)
            {
              // After a timeout a second probe checks the service's outward connection; on failure
              // GBSCannotConnectToMp is returned instead of TimeoutReached.
              XElement diagIoServiceMpMessage = new XElement("checkGBSMPConnection");
              GBSAnswer diagIo = WriteMessageAndWaitForResponse(diagIoServiceMpMessage.ToString(), 2000, false);
              if (!string.IsNullOrEmpty(diagIo.ErrorMessage))
              {
                return new GBSAnswer(string.Empty, GBSAnswer.AnswerType.GBSCannotConnectToMp);
              }
            }

            return new GBSAnswer(string.Empty, GBSAnswer.AnswerType.TimeoutReached);
          }
        }
      }
      catch (Exception e)
      {
        // Logs the exception and turns it into an UnknownError answer with no content.
        SelteTix.SelteTix.LogError(e, "Error in DrametraServiceCommunication.WriteMessageAndWaitForResponse");
        return new GBSAnswer(string.Empty, GBSAnswer.AnswerType.UnknownError);
      }
    }
  }
}
