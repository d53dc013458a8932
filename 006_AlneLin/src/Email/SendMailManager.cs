/*
 * Sends one e-mail through the System.Web.Mail API, passing SMTP settings as CDO configuration
 * fields on the message. The shorter overload forwards with no attachment. The full method returns
 * false without sending when the sender or recipient is empty. It returns true once SmtpMail.Send
 * completes, and any exception from building or sending reaches the caller.
 */
using System;
using System.Linq;
using System.Web.Mail;

namespace AlneLin.Email
{
  public class SendMailManager
  {
    public static bool SendMail(string from, string to, string subject, string text, bool isHtml, string host, int port, bool useSSL, string login, string password)
    {
      return SendMailManager.SendMail(from, to, subject, text, isHtml, host, port, useSSL, login, password, null);
    }

    /// <summary>
    /// Wysyła wiadomość i- maile. Obsługuje SSL jak również załączniki.
    /// </summary>
    public static bool SendMail(string from, string to, string subject, string text, bool isHtml, string host, int port, bool useSSL, string login, string password, string filename)
    {
      try
      {
        if(string.IsNullOrEmpty(to) || string.IsNullOrEmpty(from) )
        {
          return false;
        }

        MailMessage msg = new MailMessage();

        msg.To = to;
        msg.From = from;
        msg.Subject = subject;
        msg.Body = text;
        msg.BodyFormat = isHtml ? MailFormat.Html : MailFormat.Text;

        // These fields carry the host, basic authentication, login, password and port, all as
        // strings.
        msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtsperver", host);
        msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpauthenticate", "1"); //Basic
        msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendusername", login);
        msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendpassword", password);
        msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpserverport", port.ToString());

        // The SSL field is added only when requested; otherwise no value is set for it.
        if (useSSL)
        {
          msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpusessl", "True");
        }

        msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpconnectiontimeout", 600);

        // A null filename, as passed by the shorter overload, means no attachment.
        if (filename != null)
        {
          msg.Attachments.Add(new System.Web.Mail.MailAttachment(filename));
        }

        // SmtpServer is a static setting shared by every send in the process, set here to the same
        // host as the CDO field.
        System.Web.Mail.SmtpMail.SmtpServer = host;        

        SmtpMail.Send(msg);

        return true;
      }
      catch (Exception)
      {
        throw;
      }
    }

  }
}
