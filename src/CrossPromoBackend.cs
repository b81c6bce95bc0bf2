/*
 * Persistent singleton base that uploads cross-promotion data to a backend and launches a partner
 * game. Subclasses supply the promo id, app id, store URL and enabled flag, and subscribe their
 * own events through RegisterEvents and UnregisterEvents. Init runs on awake and again on every
 * cloud identity change.
 */
using System;
using System.Collections;

public abstract class CrossPromoBackend<T> : AutoSingleton<T> where T : UnityEngine.MonoBehaviour
{
    protected override void OnAwake()
    {
        // Keeps the object, and its event subscriptions, alive across scene loads.
        UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
        this.Init();
    }

    private void OnEnable()
    {
        BackendEvents.CloudCurrentIdentityChangedEvent += this.OnCloudCurrentIdentityChanged;
        this.RegisterEvents();
    }

    private void OnDisable()
    {
        BackendEvents.CloudCurrentIdentityChangedEvent -= this.OnCloudCurrentIdentityChanged;
        this.UnregisterEvents();
    }

    private void OnCloudCurrentIdentityChanged()
    {
        this.Init();
    }

    protected virtual void Init()
    {
    }

    protected void SaveToBackend(Hashtable data, Action onSuccess)
    {
        // Disabled promos and null or empty data are skipped silently, so onSuccess never runs.
        if (this.Enabled && data != null && data.Count > 0)
        {
            string rid = BackendCredentialsManager.CurrentCredentials.Rid;
            // Also skipped when no current Rid exists.
            if (!string.IsNullOrEmpty(rid))
            {
                BackendCrossPromoApiClient.PutCrossPromoData(this.PromoId, data.toJson(), onSuccess, null);
            }
        }
    }

    protected abstract void RegisterEvents();

    protected abstract void UnregisterEvents();

    public void LaunchGame()
    {
        ExternalAppLaunch.LaunchOrRedirect(this.GameAppId, string.Empty, this.StoreUrl);
    }

    protected abstract string PromoId { get; }

    protected abstract string GameAppId { get; }

    protected abstract string StoreUrl { get; }

    protected abstract bool Enabled { get; }
}
