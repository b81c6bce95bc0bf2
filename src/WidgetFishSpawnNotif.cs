/*
 * Shows a fish type in a notification and plays its appearance by firing the animator's "Show"
 * trigger.
 */
using System;
using UnityEngine;

public class WidgetFishSpawnNotif : MonoBehaviour
{
    [SerializeField] WidgetFish _fish;

    Animator _animator;

    public static WidgetFishSpawnNotif Create(FishConfig fish)
    {
        var prefab = Resources.Load(typeof(WidgetFishSpawnNotif).ToString()) as GameObject;
        var instance = UnityEngine.Object.Instantiate(prefab) as GameObject;
        return instance.GetComponent<WidgetFishSpawnNotif>().Setup(fish);
    }

    void Awake()
    {
        _animator = GetComponent<Animator>();
    }

    public WidgetFishSpawnNotif Setup(FishConfig fish)
    {
        if (_fish != null)
        {
            _fish.Setup(fish, false);
        }

        if (_animator != null)
        {
            // This depends on Awake having cached the Animator. Instantiate runs Awake on an
            // active prefab before Create calls Setup.
            _animator.SetTrigger("Show");
        }
        
        return this;
    }
}
