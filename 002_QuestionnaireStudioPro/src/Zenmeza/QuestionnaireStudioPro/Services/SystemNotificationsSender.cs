/*
 * Records in-app notifications as SystemsNotification rows and, when asked, emails the same
 * subject and body to the recipients. Two overloads target one user, looked up by id through the
 * user manager to get the email address; the third covers every user in a role, building one row
 * per member and sending one batch email. Every path adds its rows to a database context that the
 * class creates for itself and saves synchronously, so the rows are stored before the method
 * returns.
 */
using Microsoft.AspNetCore.Identity;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    public class SystemNotificationsSender : ISystemNotificatiosSender
    {
        /// <summary>
        /// Built in the constructor instead of injected, so it lives as long as this instance and
        /// is shared by all three methods.
        /// </summary>
        private ApplicationDbContext _context;
        private readonly IEmailSender _emailSender;
        private readonly UserManager<ApplicationUser> _userManager;
        
        public SystemNotificationsSender(IEmailSender emailSender, UserManager<ApplicationUser> userManager)
        {
            ApplicationDbContextFactory context_factory = new ApplicationDbContextFactory();
            _context = context_factory.CreateDbContext(null);

            _emailSender = emailSender;
            _userManager = userManager;
        }

        /// <summary>
        /// Fills the row with fixed defaults (Type 0, unread, visible to both sender and recipient)
        /// and returns an already completed Task, because the work here is synchronous.
        /// </summary>
        public Task SendNotification(string subject, string body, string targetUserId, string senderUserId, bool sendEmail)
        {
            // The user is only read for its email, so AsNoTracking keeps it out of change
            // tracking; SingleOrDefault throws if more than one user has this id.
            var user = _userManager.Users.AsNoTracking().Where(x => x.Id == targetUserId).SingleOrDefault();

            SystemsNotification system_notification = new SystemsNotification();

            system_notification.CreationDate = DateTime.Now;
            system_notification.Subject = subject;
            system_notification.Body = body;
            system_notification.Type = 0;
            system_notification.ToUserId = targetUserId;
            system_notification.FromUserId = senderUserId;
            system_notification.ShowForToUser = true;
            system_notification.ShowForFromUser = true;
            system_notification.IsReaded = false;
            system_notification.ExpirationDate = DateTime.Now;

            if (sendEmail)
            {
                _emailSender.SendEmailAsync(user.Email, system_notification.Subject, system_notification.Body,  ""); 
            }

            _context.SystemsNotifications.Add(system_notification);
            _context.SaveChanges();

            return Task.FromResult(0);
        }

        /// <summary>
        /// Stores the caller-built notification as given, with no defaults applied, and uses its
        /// ToUserId for the email lookup.
        /// </summary>
        public Task SendNotification(SystemsNotification sn, bool sendEmail)
        {
            var user = _userManager.Users.AsNoTracking().Where(x => x.Id == sn.ToUserId).SingleOrDefault();

            if (sendEmail)
            {
                _emailSender.SendEmailAsync(user.Email, sn.Subject, sn.Body, ""); 
            }

            _context.SystemsNotifications.Add(sn);
            _context.SaveChanges();

            return Task.FromResult(0);
        }

        /// <summary>
        /// The only overload that awaits, both for the role lookup and for the batch email.
        /// </summary>
        public async Task SendNofification(string roleName, string subject, string body, string senderUserId, bool sendEmail)
        {
            IList<ApplicationUser> usersInRole = await _userManager.GetUsersInRoleAsync(roleName);

            List<string> emails = new List<string>();
            IList<SystemsNotification> messages = new List<SystemsNotification>();

            foreach (var user in usersInRole)
            {
                SystemsNotification system_notification = new SystemsNotification();

                system_notification.CreationDate = DateTime.Now;
                system_notification.Subject = subject;
                system_notification.Body = body;
                system_notification.Type = 0;
                system_notification.ToUserId = user.Id;
                system_notification.FromUserId = senderUserId;
                system_notification.ShowForToUser = true;
                system_notification.ShowForFromUser = true;
                system_notification.IsReaded = false;
                system_notification.ExpirationDate = DateTime.Now;

                // Addresses are collected in the same order as the rows, one entry per role
                // member.
                emails.Add(user.Email);
                messages.Add(system_notification);

            }

            if (sendEmail)
            {
                // One call carries all addresses instead of one send per user.
                await _emailSender.SendEmailsAsync(emails, subject, body, "");
            }

            // AddRange followed by a single SaveChanges writes every member's row in one save.
            _context.SystemsNotifications.AddRange(messages);
            _context.SaveChanges();
        }
    }
}
