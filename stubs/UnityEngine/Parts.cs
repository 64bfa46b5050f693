// Stand-in for Unity's engine (not Unity's code): sound, looks, triggers and the camera. None of them
// plays, draws or simulates anything; they keep the state the scripts set, so it can be seen.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AudioClip : Object { }
	public class Texture : Object { }
	public class Sprite : Object { }
	public class AnimationClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public float pitch = 1;
		public bool isPlaying { get; private set; }
		/// <summary>Host side: every clip asked for with PlayOneShot.</summary>
		[NonSerialized] public List<AudioClip> clipsPlayed = new List<AudioClip>();

		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void PlayOneShot(AudioClip clip) => clipsPlayed.Add(clip);
	}

	public class Material : Object
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		public Texture mainTexture;
		public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
		public Vector2 GetTextureOffset(string name) => offsets.TryGetValue(name, out var v) ? v : new Vector2(0, 0);
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material sharedMaterial;
		[NonSerialized] Material own;

		/// <summary>Each renderer gets its own instance on first use.</summary>
		public Material material => own ??= new Material { mainTexture = sharedMaterial?.mainTexture };
	}

	public class Animation : Behaviour
	{
		string playing;
		public bool Play(string animation)
		{
			playing = animation;
			return true;
		}
		public bool IsPlaying(string name) => playing == name;
	}

	/// <summary>A box of size around its object's position (plus center); the host sends
	/// OnTriggerEnter when two boxes start to overlap and OnTriggerStay while they do.</summary>
	public class Collider : Component
	{
		public bool enabled = true;
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);

		internal Vector3 Middle => transform.position + center;

		internal bool Overlaps(Collider other)
		{
			Vector3 a = Middle, b = other.Middle;
			return Math.Abs(a.x - b.x) * 2 < size.x + other.size.x
				&& Math.Abs(a.y - b.y) * 2 < size.y + other.size.y
				&& Math.Abs(a.z - b.z) * 2 < size.z + other.size.z;
		}

		/// <summary>Distance along the ray to the box, or null when it misses.</summary>
		internal float? Hit(Ray ray)
		{
			double near = 0, far = double.MaxValue;
			float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z }, direction = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] middle = { Middle.x, Middle.y, Middle.z }, half = { size.x / 2, size.y / 2, size.z / 2 };
			for (int i = 0; i < 3; i++)
			{
				double low = middle[i] - half[i] - origin[i], high = middle[i] + half[i] - origin[i];
				if (direction[i] == 0)
				{
					if (low > 0 || high < 0) return null;
					continue;
				}
				double t1 = low / direction[i], t2 = high / direction[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near <= far ? (float)near : null;
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Collider collider;
	}

	public static class Physics
	{
		/// <summary>The nearest collider box of the scene that the ray meets.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = default;
			float best = float.MaxValue;
			foreach (var c in Engine.objects.Where(g => g.InScene && g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider>()))
				if (c.enabled && c.Hit(ray) is float d && d < best)
				{
					best = d;
					hitInfo = new RaycastHit { point = ray.origin + ray.direction * d, collider = c };
				}
			return hitInfo.collider != null;
		}
	}

	/// <summary>A plain mapping: the screen centre is the camera's position, ten pixels a unit, and
	/// rays go along the camera's facing.</summary>
	public class Camera : Behaviour
	{
		public const float pixels_per_unit = 10;

		public static Camera main => Engine.objects.Where(g => g.InScene && g.activeInHierarchy && g.tag == "MainCamera")
			.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);

		public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + transform.rotation * new Vector3(
			(position.x - Screen.width / 2f) / pixels_per_unit, (position.y - Screen.height / 2f) / pixels_per_unit, position.z);

		public Ray ScreenPointToRay(Vector3 position) => new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0)), transform.rotation * new Vector3(0, 0, 1));
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class RectTransform : Component
	{
		public Vector2 anchoredPosition;
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class Slider : Behaviour
	{
		public float minValue = 0, maxValue = 1;
		float slider_value;
		/// <summary>Kept within minValue and maxValue.</summary>
		public float value { get => slider_value; set => slider_value = Math.Clamp(value, minValue, maxValue); }
	}

	public class Toggle : Behaviour
	{
		public bool isOn;
	}
}
