// Stand-in for the generator's runtime library: sending mail (GXSMTPSession, GXMailMessage,
// GXMailRecipient). The session sends through System.Net.Mail to the server that the program's
// own mail settings give it (host, port, user, password, secure). Where the web configuration's
// system.net/mailSettings/smtp names a pickup folder (deliveryMethod="SpecifiedPickupDirectory"),
// each message is written there as a .eml file instead; a folder named without a root is taken
// inside the data folder (web.config's DATA_FOLDER, or GX_DATA_FOLDER), so tests find their mail
// in their own temporary folder. A failure is reported as the program reads it: ErrCode not 0 and
// ErrDescription.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Mail
{
   /// <summary>An address with its display name.</summary>
   public class GXMailRecipient
   {
      public GXMailRecipient() { }
      public string Address { get; set; } = "";
      public string Name { get; set; } = "";
   }

   /// <summary>The recipients of a message; a recipient is added as it is at that moment.</summary>
   public class GXMailRecipientCollection : List<GXMailRecipient>
   {
      public new void Add(GXMailRecipient recipient)
      {
         base.Add(new GXMailRecipient { Address = recipient.Address, Name = recipient.Name });
      }
   }

   /// <summary>The files attached to a message, by path.</summary>
   public class GXMailAttachments : List<string> { }

   public class GXMailMessage
   {
      public GXMailRecipientCollection To { get; } = new GXMailRecipientCollection();
      public GXMailAttachments Attachments { get; } = new GXMailAttachments();
      public string Subject { get; set; } = "";
      public string Text { get; set; } = "";
      public string HTMLText { get; set; } = "";
   }

   public class GXSMTPSession
   {
      public GXSMTPSession(string physicalPath) { }

      public string Host { get; set; } = "";
      public short Port { get; set; }
      public short Authentication { get; set; }
      public string UserName { get; set; } = "";
      public string Password { get; set; } = "";
      public short Secure { get; set; }
      public short ErrDisplay { get; set; }
      public GXMailRecipient Sender { get; } = new GXMailRecipient();
      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      /// <summary>System.Net.Mail connects for each message it sends: there is nothing to open first.</summary>
      public void Login() { Error(0, ""); }

      public void Logout() { }

      public void Send(GXMailMessage message)
      {
         Error(0, "");
         try
         {
            using (MailMessage mail = new MailMessage())
            using (SmtpClient client = Client())
            {
               mail.From = new MailAddress(Sender.Address, Sender.Name);
               foreach (GXMailRecipient to in message.To) mail.To.Add(new MailAddress(to.Address, to.Name));
               mail.Subject = message.Subject;
               bool html = string.IsNullOrEmpty(message.Text) && !string.IsNullOrEmpty(message.HTMLText);
               mail.Body = html ? message.HTMLText : message.Text;
               mail.IsBodyHtml = html;
               foreach (string file in message.Attachments) mail.Attachments.Add(new Attachment(file));
               client.Send(mail);
            }
         }
         catch (System.Exception e) when (e is SmtpException || e is FormatException || e is ArgumentException || e is InvalidOperationException || e is IOException)
         {
            Error(1, e.Message);
         }
      }

      void Error(short code, string description)
      {
         ErrCode = code;
         ErrDescription = description;
      }

      /// <summary>
      /// The server of the program's settings, or the pickup folder that the configuration names: the
      /// smtp section of the application's own configuration file (web.config under the web server,
      /// the tests' file in the tests), read from the file (in-process pages put System.Web's
      /// configuration in place of the file's).
      /// </summary>
      SmtpClient Client()
      {
         SmtpSection section;
         SmtpClient client;
         HttpContext current = HttpContext.Current;
         HttpContext.Current = null;
         try
         {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            section = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).GetSection("system.net/mailSettings/smtp") as SmtpSection;
            client = new SmtpClient();
         }
         finally { HttpContext.Current = current; }
         if (section != null && section.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
         {
            string folder = section.SpecifiedPickupDirectory.PickupDirectoryLocation ?? "";
            if (!Path.IsPathRooted(folder)) folder = Path.Combine(GxContext.DataFolder, folder);
            Directory.CreateDirectory(folder);
            client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
            client.PickupDirectoryLocation = folder;
            return client;
         }
         client.DeliveryMethod = SmtpDeliveryMethod.Network;
         client.Host = Host;
         if (Port > 0) client.Port = Port;
         client.EnableSsl = Secure != 0;
         if (Authentication != 0) client.Credentials = new NetworkCredential(UserName, Password);
         return client;
      }
   }
}
