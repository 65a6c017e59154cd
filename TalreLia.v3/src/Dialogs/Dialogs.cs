// FeedbackForm and KZMessageForm import this namespace; the library's dialogs themselves live in TelreRo.Common.Forms.
namespace TelreRo.Common.Dialogs
{
}
