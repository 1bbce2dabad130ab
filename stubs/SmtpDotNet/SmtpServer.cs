// Zastępstwo biblioteki SmtpDotNet (nie ma jej w rejestrze): przekazuje pocztę do System.Net.Mail.
// Tylko to, czego używa 005 (BasketForm.SendOrderMail): serwer "host[:port]", logowanie, nadawca, temat,
// treść tekstowa albo HTML, kodowanie, załączniki (pliki eksportu zamówienia), wysłanie.
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace SmtpDotNet
{
	public enum BodyFormatTypes { Text = 0, HTML = 1 }

	public enum EncodingTypes { ASCII = 0, ISO88592 = 1, UTF8 = 2, Windows1250 = 3 }

	public class SmtpServer
	{
		private readonly List<string> attachments = new List<string>();
		private readonly List<string> recipients = new List<string>();

		public string ServerName { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
		public string From { get; set; }
		public string FromName { get; set; }
		public string Subject { get; set; }
		public string Body { get; set; } = "";
		public BodyFormatTypes BodyFormat { get; set; }
		public EncodingTypes Encoding { get; set; } = EncodingTypes.UTF8;

		public void AddAttachment(string path) { attachments.Add(path); }

		public void AddRecipient(string address) { recipients.Add(address); }

		// Odbiorcy: dodani albo, gdy nie dodano żadnego, sam nadawca (kopia zamówienia u wysyłającego).
		public void Send()
		{
			Encoding enc = Encoding == EncodingTypes.ASCII ? System.Text.Encoding.ASCII
				: Encoding == EncodingTypes.ISO88592 ? System.Text.Encoding.GetEncoding("iso-8859-2")
				: Encoding == EncodingTypes.Windows1250 ? System.Text.Encoding.GetEncoding(1250) : System.Text.Encoding.UTF8;
			using (MailMessage msg = new MailMessage())
			{
				msg.From = new MailAddress(From, FromName ?? "", enc);
				foreach (string r in recipients.Count > 0 ? recipients : new List<string> { From })
					msg.To.Add(r);
				msg.Subject = Subject ?? "";
				msg.SubjectEncoding = enc;
				msg.Body = Body ?? "";
				msg.BodyEncoding = enc;
				msg.IsBodyHtml = BodyFormat == BodyFormatTypes.HTML;
				foreach (string a in attachments)
					msg.Attachments.Add(new Attachment(a));
				string host = ServerName ?? "";
				int port = 25;
				int i = host.LastIndexOf(':');
				if (i > 0 && int.TryParse(host.Substring(i + 1), out port))
					host = host.Substring(0, i);
				else
					port = 25;
				using (SmtpClient client = new SmtpClient(host, port))
				{
					if (!string.IsNullOrEmpty(Username))
						client.Credentials = new NetworkCredential(Username, Password);
					client.Send(msg);
				}
			}
		}
	}
}
