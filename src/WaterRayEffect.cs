using UnityEngine;

[RequireComponent(typeof(MeshFilter))]
[RequireComponent(typeof(MeshRenderer))]
public class WaterRayEffect : MonoBehaviour
{
    private MeshFilter _meshFilter;

    private Mesh _mesh;
	
	public float _angle;
    //The ray width can be adjusted by setting the value here
    public float _width = 2f;
    //The depth of the ray can be adjusted by setting the value here
    public float _depth = 6f;
    //The ray color can be modified in the editor
    public Color _color = new Color(0.125f, 0.125f, 0.125f, 1f);

    public void Awake()
    {
        _meshFilter = gameObject.GetComponent<MeshFilter>();
    }

    public void Start()
    {
        Refresh();
    }
	
	public void Update()
	{
		Refresh();
	}

    private void Refresh()
    {
        // The one mesh is rebuilt every frame, so editor changes to width, depth and colour show at
        // once.
        if (_mesh == null)
        {
            _mesh = new Mesh();
        }
        _meshFilter.sharedMesh = _mesh;

        _meshFilter.sharedMesh.Clear();

        Vector3[] vertices = new Vector3[4];
        Vector3[] normals = new Vector3[4];
        Vector2[] uv = new Vector2[4];

        float halfWidth = _width * 0.5f;
        // The quad hangs downward from y = 0; a depth of 6 puts its bottom edge at y = -6.
        float bottom = -_depth;

        vertices[0] = new Vector3(-halfWidth, 0, 0);
        vertices[1] = new Vector3(halfWidth, 0, 0);
        vertices[2] = new Vector3(halfWidth, bottom, 0);
        vertices[3] = new Vector3(-halfWidth, bottom, 0);

        for (int i = 0; i < 4; i++)
        {
            normals[i] = Vector3.back;
        }

        uv[0] = new Vector2(0, 1);
        uv[1] = new Vector2(1, 1);
        uv[2] = new Vector2(1, 0);
        uv[3] = new Vector2(0, 0);

        _meshFilter.sharedMesh.vertices = vertices;
        _meshFilter.sharedMesh.normals = normals;
        _meshFilter.sharedMesh.uv = uv;

        // Triangles 0-1-3 and 1-2-3 wind clockwise when seen from -z, matching the Vector3.back
        // normals.
        int[] triangles = new int[6];
        triangles[0] = 0;
        triangles[1] = 1;
        triangles[2] = 3;
        triangles[3] = 1;
        triangles[4] = 2;
        triangles[5] = 3;

        _meshFilter.sharedMesh.triangles = triangles;
		
		// An all-zero colour is replaced with white.
		if (_color == default(Color))
		{
			_color = Color.white;
		}
		Color[] vertexColours = new Color[4];
		
		vertexColours[0] = _color;
		vertexColours[1] = _color;
		vertexColours[2] = _color;
		vertexColours[3] = _color;
		
		_meshFilter.sharedMesh.colors = vertexColours;
    }
}
