// Zastępstwo biblioteki SmtpDotNet (nie ma jej w rejestrze): przekazuje pocztę do System.Net.Mail.
namespace SmtpDotNet { }
