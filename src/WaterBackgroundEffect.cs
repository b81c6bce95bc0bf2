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
        const float _speed = 0.01f;
        const float _amplitude = 0.01f;
		const float _twoPI = Mathf.PI * 2;
        // 1000 s holds a whole number of cycles for both frequencies (130 and 170), so wrapping
        // the time causes no jump in the wave.
        float _timeInSeconds = Time.time % 1000;
        float _frequncyX = 0.13f;
        float _frequncyY = 0.17f;
		// The drift speed wavers between 0.8 and 1.2 times 0.01, i.e. 0.008 to 0.012 UV units per
		// second.
		_x += -(1 + 0.2f * Mathf.Cos(_timeInSeconds * _twoPI * _frequncyX)) * _speed * Time.deltaTime;
		_y += (1 + 0.2f * Mathf.Cos(_timeInSeconds * _twoPI * _frequncyY)) * _amplitude * Time.deltaTime; 
		_waterMaterial.SetTextureOffset("_MainTex", new Vector2(_x, _y));
	}
}
