// Stand-in for Unity's rendering, animation and audio components and assets. Nothing is drawn or heard:
// each keeps the values the game sets so that the game and its host can read them back.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		Material _sharedMaterial;
		bool _ownMaterial;

		public Material sharedMaterial
		{
			get { return _sharedMaterial; }
			set
			{
				_sharedMaterial = value;
				_ownMaterial = false;
			}
		}

		/// The renderer's own copy of its shared material, made on first use.
		public Material material
		{
			get
			{
				if (!_ownMaterial)
				{
					_sharedMaterial = _sharedMaterial == null ? new Material() : new Material(_sharedMaterial);
					_ownMaterial = true;
				}
				return _sharedMaterial;
			}
		}
	}

	public sealed class SpriteRenderer : Renderer
	{
		public Color color = Color.white;
	}

	public class MeshRenderer : Renderer
	{
	}

	public sealed class MeshFilter : Component
	{
		public Mesh sharedMesh;
	}

	public sealed class Mesh : Object
	{
		public Vector3[] vertices;
		public Vector3[] normals;
		public Vector2[] uv;
		public int[] triangles;
		public Color[] colors;

		public void Clear()
		{
			vertices = null;
			normals = null;
			uv = null;
			triangles = null;
			colors = null;
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, Vector2> _offsets;

		public Material()
		{
			_offsets = new Dictionary<string, Vector2>();
		}

		public Material(Material source)
		{
			name = source.name;
			_offsets = new Dictionary<string, Vector2>(source._offsets);
		}

		public void SetTextureOffset(string propertyName, Vector2 offset)
		{
			_offsets[propertyName] = offset;
		}

		public Vector2 GetTextureOffset(string propertyName)
		{
			return _offsets.TryGetValue(propertyName, out var offset) ? offset : Vector2.zero;
		}
	}

	[RequireComponent(typeof(Renderer))]
	public sealed class ParticleSystem : Component
	{
		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}
	}

	public sealed class Animator : Behaviour
	{
		readonly Dictionary<string, bool> _bools = new Dictionary<string, bool>();

		/// The triggers set so far, in order, for a host to read.
		public readonly List<string> triggers = new List<string>();

		public void SetBool(string name, bool value)
		{
			_bools[name] = value;
		}

		public bool GetBool(string name)
		{
			return _bools.TryGetValue(name, out var value) && value;
		}

		public void SetTrigger(string name)
		{
			triggers.Add(name);
		}
	}

	public sealed class AudioClip : Object
	{
		public float length;
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool loop;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}
}
