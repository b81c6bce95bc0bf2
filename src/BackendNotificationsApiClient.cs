/*
 * Posts a push-notification query as JSON to the backend with the current credentials, calling
 * onSuccess only for status 200 or 204 and never retrying. Both methods share one request shape
 * and differ only in endpoint path.
 */
using System;

public class BackendNotificationsApiClient
{
	public static void Push(PushNotificationQuery push, Action onSuccess, Action<string> onError)
	{
		Credentials credentials = BackendCredentialsManager.CurrentCredentials;
		// The response body is ignored; any other status or failure goes to onError once.
		BackendApiClient.PostJson("/rest/notifications/push", credentials, null, push.ToJsonData().toJson(), delegate(Valnevex.HttpResponse response)
		{
			// onSuccess is optional, so null skips the callback.
			if (onSuccess != null)
			{
				onSuccess();
			}
		}, onError, new int[]
		{
			200,
			204
		}, Valnevex.HttpRetryOptions.NO_RETRY);
	}

	public static void PushMessage(PushNotificationQuery push, Action onSuccess, Action<string> onError)
	{
		Credentials credentials = BackendCredentialsManager.CurrentCredentials;
		// Identical to Push apart from the pushMsg endpoint.
		BackendApiClient.PostJson("/rest/notifications/pushMsg", credentials, null, push.ToJsonData().toJson(), delegate(Valnevex.HttpResponse response)
		{
			if (onSuccess != null)
			{
				onSuccess();
			}
		}, onError, new int[]
		{
			200,
			204
		}, Valnevex.HttpRetryOptions.NO_RETRY);
	}
}
