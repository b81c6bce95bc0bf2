/*
 * Builds a support link from localized subject and body strings. The body ends with the player id,
 * game version, device model and OS, with line breaks written as %0D%0A and spaces replaced by
 * %20.
 */
using UnityEngine;

public static class SupportHelper
{
    public static string CreateSupportLink()
    {
        string subject = "txt_otherSupportTitle".Localize();
        string body = ("txt_otherFeedbackBody".Localize() + "%0D%0A%0D%0A" + "%0D%0A---------------------------" + "%0D%0AID: " + AutoSingleton<BackendManager>.Instance.Credentials.PublicId + "%0D%0AVersion: " + GameVersion.VERSION + "%0D%0ADevice: " + SystemInfo.deviceModel + "%0D%0AOS: " + SystemInfo.operatingSystem);
        string url = Databases.KeyValueDB.Get<string>(SUPPORT.URL, "http://support.example");
        string link = url + @"?subject=" + subject + "&body=" + body;
        return link.Replace(" ", "%20");
    }
}
