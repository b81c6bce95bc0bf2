/*
 * Builds UI image objects. A named Resources prefab is cloned through its Image component, falling
 * back to a placeholder prefab. A remote image is shown at once as a placeholder, or a given
 * Image, whose sprite is swapped for the downloaded picture once an HTTP request, cached for seven
 * days, completes.
 */
using UnityEngine;
using UnityEngine.UI;
using Valnevex;

public class ImageHelper
{
	private const string PLACEHOLDER_PATH = "placeholder";
    private const long CACHE_TTL_IN_SECONDS = 7 * 24 * 60 * 60; // 7 days

	public enum FailMode
	{
		useDefault,
		nothing,
    }

	public static GameObject CreateImage(string path, FailMode mode = FailMode.useDefault)
	{
		// Warnings are logged only in default-fallback mode; the placeholder load passes nothing,
		// so a missing placeholder is silent and yields null.
		return CreateImage(path, mode, mode == FailMode.useDefault);
	}

	private static GameObject CreateImage(string path, FailMode mode, bool logWarning)
	{
		var prefab = Resources.Load(path) as GameObject;

		if (prefab != null)
		{
			Image img = prefab.GetComponent<Image>();
			if (img != null)
			{
				Image clone = MonoBehaviour.Instantiate(img) as Image;
				return clone.gameObject;
			}
		}
		else if (logWarning)
		{
			Debug.LogWarning("Unable to load image : " + path);
		}

		// A prefab that loads but has no Image component also reaches this fallback, without a
		// warning.
		return (mode == FailMode.useDefault) ? CreateDefaultImage() : null;
	}

	public static GameObject CreateImageFromUrl(string url, Image defaultImage = null)
	{
		GameObject defaultImageGameObject = (defaultImage == null) ? CreateDefaultImage() : defaultImage.gameObject;

		if (string.IsNullOrEmpty(url) || defaultImageGameObject == null)
		{
			return defaultImageGameObject;
		}

		Image imgComponent = defaultImageGameObject.GetComponent<Image>();
        AutoSingleton<HttpClient>.Instance.Get(url, (response) =>
        {
            OnImageDownloaded(response, imgComponent);
        }, error =>
        {
            OnImageDownloadFailed(url, error);
        }, HttpRetryOptions.DEFAULT_RETRY, new HttpCachingOptions(CACHE_TTL_IN_SECONDS));

		// Returned before the download finishes; the sprite is replaced later in
		// OnImageDownloaded.
		return defaultImageGameObject;
	}

	public static GameObject CreateDefaultImage()
	{
		return CreateImage(PLACEHOLDER_PATH, FailMode.nothing);
	}

    private static void OnImageDownloaded(HttpResponse response, Image img)
    {
        if (img != null && img.gameObject != null)
        {
            // The 0x0 size is only a start value: LoadImage resizes the texture to the decoded
            // image, and the sprite then covers the whole texture with a centred pivot.
            Texture2D tex = new Texture2D(0, 0, TextureFormat.ARGB32, false);
            tex.LoadImage(response.Body);

            Sprite sprite = Sprite.Create(tex, new Rect(0.0f, 0.0f, tex.width, tex.height), new Vector2(0.5f, 0.5f));
            img.sprite = sprite;
        }
    }

    private static void OnImageDownloadFailed(string url, string error)
    {
        Debug.LogWarning(string.Format("Failed to download image {0} : {1}", url, error));
    }
}
