using Microsoft.AspNetCore.SignalR;

namespace QuestionnaireStudioPro.Hubs;
/// <summary>
/// The page that waits for the confirmation call joins the group of its (encrypted) phone number;
/// the confirmation of the call is sent to that group.
/// </summary>
public class SmscConfirmationHub : Hub
{
	/// <summary>
	/// Registers the connection as waiting for the call from the given phone number.
	/// </summary>
	public Task WaitCall(string phoneNumber)
	{
		return Groups.AddToGroupAsync(Context.ConnectionId, phoneNumber);
	}
}
