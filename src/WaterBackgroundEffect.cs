/*
 * Scrolls the water texture offset every frame, drifting left on x and up on y, with each axis's
 * speed swinging by 20 percent on its own cosine cycle.
 */
using UnityEngine;

public class WaterBackgroundEffect : MonoBehaviour
{
    public Renderer _waterRenderer;

    private Material _waterMaterial;	
	
    private float _x = 0;
	private float _y = 0;

    public void Awake()
    {
        _waterMaterial = _waterRenderer.material;
        _waterRenderer.sharedMaterial = _waterMaterial;
    }

	public void Update()
	{
        const float speedX = 0.01f;
        const float speedY = 0.01f;
		const float twoPI = Mathf.PI * 2;
        float timeInSeconds = Time.time % 1000;
        float frequencyX = 0.13f;
        float frequencyY = 0.17f;
		// The factor stays between 0.8 and 1.2, so x moves 0.008 to 0.012 units per second.
		_x += -(1 + 0.2f * Mathf.Cos(timeInSeconds * twoPI * frequencyX)) * speedX * Time.deltaTime;
		_y += (1 + 0.2f * Mathf.Cos(timeInSeconds * twoPI * frequencyY)) * speedY * Time.deltaTime; 
		_waterMaterial.SetTextureOffset("_MainTex", new Vector2(_x, _y));
	}
}
