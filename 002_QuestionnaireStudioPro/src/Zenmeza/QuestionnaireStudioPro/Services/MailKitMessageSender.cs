/*
 * Sends HTML email over SMTP with MailKit. The SMTP settings come either from the
 * ApplicationSettings table, which the parameterless constructor reads once, or from explicit
 * constructor arguments. SendEmailAsync builds the message, then connects, authenticates, sends
 * and disconnects for that one message. It logs any failure through Serilog instead of throwing
 * and returns a completed task. SendEmailsAsync repeats this for each recipient.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using MailKit.Net.Smtp;
using MimeKit;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Services {
    public class MailKitMessageSender : IEmailSender {
        private string SMTPLogin = "";
        private bool SMTPSsl;
        private string SMTPPassword = "";
        private string SMTPServer = "";
        private int SMTPPort;
        private ApplicationDbContext _context;
        public MailKitMessageSender() {
            // The context is built through the factory instead of being passed in, and the factory
            // receives null as its arguments.
            _context = new ApplicationDbContextFactory().CreateDbContext(null);
            // All settings are loaded into memory in one query, and each value is then picked by
            // name. A missing row gives an empty string.
            var settings = _context.ApplicationSettings.ToList();

            this.SMTPLogin = settings.FirstOrDefault(s => s.SettingName == "SMTPLogin")?.SettingValue ?? "";
            this.SMTPServer = settings.FirstOrDefault(s => s.SettingName == "SMTPServer")?.SettingValue ?? "";
            this.SMTPPassword = settings.FirstOrDefault(s => s.SettingName == "SMTPPassword")?.SettingValue ?? "";
            // The settings page stores the SSL flag as "1" or "0".
            this.SMTPSsl = settings.FirstOrDefault(s => s.SettingName == "SMTPSsl")?.SettingValue == "1";
            // A missing SMTPPort row defaults to 25. A stored value that is not numeric makes
            // int.Parse throw, so the constructor fails.
            string port = settings.FirstOrDefault(s => s.SettingName == "SMTPPort")?.SettingValue ?? "25";
            this.SMTPPort = int.Parse(port);
        }

        public MailKitMessageSender(string SMTPServer, string SMTPLogin, string SMTPPassword, bool SMTPSsl, int SMTPPort) {
            this.SMTPLogin = SMTPLogin;
            this.SMTPServer = SMTPServer;
            this.SMTPPassword = SMTPPassword;
            this.SMTPSsl = SMTPSsl;
            this.SMTPPort = SMTPPort;
        }

        /// <summary>
        /// The work runs synchronously before the method returns. The task is already complete, and
        /// errors never reach the caller.
        /// </summary>
        public Task SendEmailAsync(string email, string subject, string message, string fromName = "Questionnaire Studio Pro") {
            try {
                // Sending is attempted when at least one of the login, server or password is
                // non-empty. Otherwise nothing is sent and nothing is logged.
                if (!String.IsNullOrEmpty(this.SMTPLogin) || !String.IsNullOrEmpty(this.SMTPServer) || !String.IsNullOrEmpty(this.SMTPPassword)) {
                    var mailMessage = new MimeMessage();
                    // The SMTP login doubles as the sender address, and the recipient's address is
                    // also used as its display name.
                    mailMessage.From.Add(new MailboxAddress(fromName, SMTPLogin));
                    mailMessage.To.Add(new MailboxAddress(email, email));
                    mailMessage.Subject = subject;
                    mailMessage.Body = new TextPart("html") {
                        Text = message
                    };
                        

                    using (var client = new MailKit.Net.Smtp.SmtpClient()) {
                        client.Connect(SMTPServer, SMTPPort, SMTPSsl);
                        // Removing XOAUTH2 stops MailKit from choosing OAuth, so Authenticate uses
                        // the plain login and password.
                        client.AuthenticationMechanisms.Remove("XOAUTH2");
                        client.Authenticate(SMTPLogin, SMTPPassword);
                        client.Send(mailMessage);
                        client.Disconnect(true);
                    }
                }
            } catch (Exception ex) {
                // Any exception, whether from building the message or from the SMTP exchange, is
                // only logged.
                Log.Error(ex, ex.Message);
            }

            return Task.FromResult(0);
        }

        public Task SendEmailsAsync(List<string> emails, string subject, string message, string fromName = "Questionnaire Studio Pro") {
            // Each recipient gets a separate message and connection. A failure for one recipient
            // is logged inside SendEmailAsync, and the loop goes on.
            for (int i = 0; i < emails.Count; i++) {
                SendEmailAsync(emails[i], subject, message, fromName);
            }
            return Task.FromResult(0);
        }
    }
}
