/*
 * Builds one System.Net.Mail message from the string properties and sends it with SmtpClient, so
 * callers set the server, addresses, body and Attachments before calling SendEmail. Status becomes
 * "Sending", then "Sent", or "Error n: text" through RaiseError, which also fires ErrorSMTP when a
 * handler is attached. Empty address lists and an empty Charset are skipped. Attachment items are
 * taken as file paths, and each gets a MIME type from its file name.
 */
namespace PRISALIX {
    using System;
    using System.Net;
    using System.Net.Mail;
    using System.Text;
    
    /// <summary>
    /// The SMTP session: SendEmail sends one message built from the properties set at call time.
    /// A failure does not throw; it raises ErrorSMTP with the SMTP status code (or -1 where the
    /// server gave none) and the description.
    /// </summary>
    public class SMTPSessionClass : SMTPSession___v1, _SMTPSession {
        
        public event __SMTPSession_ErrorSMTPEventHandler ErrorSMTP;
        
        public string Server { get; set; } = "";
        public int Port { get; set; } = 25;
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public string POPServer { get; set; } = "";
        public short AuthenticationType { get; set; }
        public string SendTo { get; set; } = "";
        public string CC { get; set; } = "";
        public string BCC { get; set; } = "";
        public string MessageSubject { get; set; } = "";
        public string MessageText { get; set; } = "";
        public string MessageHTML { get; set; } = "";
        public string MailFrom { get; set; } = "";
        public string Charset { get; set; } = "";
        public string Status { get; private set; } = "";
        public VBA.Collection Attachments { get; set; } = new VBA.Collection();
        
        public void SendEmail() {
            try {
                Status = "Sending";
                using (MailMessage message = new MailMessage()) {
                    // An empty or malformed MailFrom makes MailAddress throw, which the last catch
                    // reports as -1.
                    message.From = new MailAddress(MailFrom);
                    // MailAddressCollection.Add parses a comma-separated list, so one field can
                    // name several recipients.
                    AddAddresses(message.To, SendTo);
                    AddAddresses(message.CC, CC);
                    AddAddresses(message.Bcc, BCC);
                    // An unknown charset name throws here and is reported as -1 before anything is
                    // sent.
                    Encoding encoding = string.IsNullOrEmpty(Charset) ? null : Encoding.GetEncoding(Charset);
                    message.Subject = MessageSubject;
                    message.SubjectEncoding = encoding;
                    message.BodyEncoding = encoding;
                    // The plain text is the body; HTML goes beside it, or is the body when there
                    // is no plain text.
                    if (string.IsNullOrEmpty(MessageText)) {
                        message.Body = MessageHTML;
                        message.IsBodyHtml = true;
                    } else {
                        message.Body = MessageText;
                        if (!string.IsNullOrEmpty(MessageHTML))
                            message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(MessageHTML, encoding, "text/html"));
                    }
                    // Each item's ToString is opened as a file path. A missing file throws and
                    // ends the send with -1.
                    foreach (object file in Attachments)
                        message.Attachments.Add(new Attachment(file.ToString(), GetContentType(file.ToString())));
                    using (SmtpClient client = new SmtpClient(Server, Port)) {
                        // The client logs in only where the server offers it.
                        if (!string.IsNullOrEmpty(Username))
                            client.Credentials = new NetworkCredential(Username, Password);
                        // The client is disposed after Send, so each call opens and closes its own
                        // connection.
                        client.Send(message);
                    }
                }
                // Reached only when Send returned without throwing.
                Status = "Sent";
            } catch (SmtpFailedRecipientsException ex) {
                // This catch must stay ahead of the SmtpException one, because this type derives
                // from it. Only the first failed recipient's code and text are reported.
                RaiseError((short)ex.InnerExceptions[0].StatusCode, ex.InnerExceptions[0].Message);
            } catch (SmtpException ex) {
                // The inner exception's text is appended, since the outer message alone often
                // hides the network cause.
                RaiseError((short)ex.StatusCode, ex.InnerException == null ? ex.Message : ex.Message + " " + ex.InnerException.Message);
            } catch (Exception ex) {
                RaiseError(-1, ex.Message);
            }
        }
        
        public string GetContentType(string strFile) {
            // The type comes from the extension alone. An extension the mapping does not know gets
            // application/octet-stream.
            return System.Web.MimeMapping.GetMimeMapping(strFile);
        }
        
        /// <summary>
        /// Fills the interfaces' slot filler; it does nothing.
        /// </summary>
        public void _VtblGap38() {
        }
        
        private static void AddAddresses(MailAddressCollection addresses, string list) {
            if (!string.IsNullOrEmpty(list))
                addresses.Add(list);
        }
        
        /// <summary>
        /// Status is set before the event fires, so a handler that changes the ref description does
        /// not change Status.
        /// </summary>
        private void RaiseError(short number, string description) {
            Status = "Error " + number + ": " + description;
            if (ErrorSMTP != null)
                ErrorSMTP(number, ref description);
        }
    }
}
