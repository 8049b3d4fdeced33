/*
 * Declares outgoing messages: SMS to one phone number, email to a list of addresses, and a
 * password-reset email with a link. Each has a void-returning Async-named twin.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.Interfaces
{

    public interface INotificationService
    {
        void SendSmS(string message, string phoneNumber);

        void SendSmSAsync(string message, string phoneNumber);

        void SendEmail(string subject, string body, List<string> emailAddresses);

        void SendEmailAsync(string subject, string body, List<string> emailAddresses);

        void SendEmailPasswordReset(string userEmail, string link);

        void SendEmailPasswordResetAsync(string userEmail, string link);
    }
}
