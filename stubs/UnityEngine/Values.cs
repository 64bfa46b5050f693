// Stand-in for Unity's engine (not Unity's code): vectors, rotations, time, input, saved settings and
// the application, as far as the scripts in src/ call them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() => $"({x:F1}, {y:F1})";
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0) { }
		public static Vector3 zero => new Vector3(0, 0, 0);
		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator *(float d, Vector3 a) => a * d;
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
		public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			var to = target - current;
			float distance = to.magnitude;
			return distance <= maxDistanceDelta || distance == 0 ? target : current + to / distance * maxDistanceDelta;
		}
		public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		/// <summary>Degrees; turns about z, then x, then y.</summary>
		public static Quaternion Euler(Vector3 euler)
		{
			Quaternion Axis(float degrees, int axis)
			{
				double half = degrees * Math.PI / 360;
				float s = (float)Math.Sin(half);
				return new Quaternion(axis == 0 ? s : 0, axis == 1 ? s : 0, axis == 2 ? s : 0, (float)Math.Cos(half));
			}
			return Axis(euler.y, 1) * Axis(euler.x, 0) * Axis(euler.z, 2);
		}

		public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
			a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var u = new Vector3(q.x, q.y, q.z);
			var t = Vector3.Cross(u, v) * 2;
			return v + t * q.w + Vector3.Cross(u, t);
		}

		/// <summary>Degrees in 0..360.</summary>
		public Vector3 eulerAngles
		{
			get
			{
				double m12 = 2 * (y * z - w * x);
				double ex = Math.Asin(Math.Clamp(-m12, -1, 1));
				double ey, ez;
				if (Math.Abs(m12) < 0.9999)
				{
					ey = Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y));
					ez = Math.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z));
				}
				else
				{
					ey = Math.Atan2(-2 * (x * z - w * y), 1 - 2 * (y * y + z * z));
					ez = 0;
				}
				float Degrees(double radians) => (float)((radians * 180 / Math.PI % 360 + 360) % 360);
				return new Vector3(Degrees(ex), Degrees(ey), Degrees(ez));
			}
		}
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
		public static float Abs(float f) => Math.Abs(f);
	}

	public static class Random
	{
		static System.Random random = new System.Random();
		public static void InitState(int seed) => random = new System.Random(seed);
		/// <summary>The max is excluded.</summary>
		public static int Range(int min, int max) => max <= min ? min : random.Next(min, max);
		/// <summary>
		/// The max can never be returned here, since NextDouble stays below 1; Unity's float Range
		/// can return it.
		/// </summary>
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
		public static float value => (float)random.NextDouble();
	}

	public static class Time
	{
		/// <summary>A fixed step of 1/60 s times timeScale.</summary>
		public static float deltaTime { get; internal set; } = Engine.frame_time;
		public static float timeScale = 1;
		/// <summary>Scaled seconds since the host started.</summary>
		public static float time => (float)Engine.now;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public enum KeyCode { None, A, S, Space, UpArrow, DownArrow, Escape }

	/// <summary>Set by the host for the frames that follow.</summary>
	public static class Input
	{
		static HashSet<KeyCode> held = new HashSet<KeyCode>();
		static HashSet<KeyCode> held_before = new HashSet<KeyCode>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static bool mouse_button;
		public static Vector3 mousePosition { get; set; }
		public static Vector3 acceleration { get; set; }

		public static bool GetKeyDown(KeyCode key) => held.Contains(key) && !held_before.Contains(key);
		/// <summary>
		/// Only "space" and the names of this enum, in any case, are understood; other Unity key
		/// names such as "up" throw here.
		/// </summary>
		public static bool GetKeyDown(string name) => GetKeyDown(name == "space" ? KeyCode.Space : Enum.Parse<KeyCode>(name, true));
		public static bool GetKeyUp(KeyCode key) => !held.Contains(key) && held_before.Contains(key);
		/// <summary>
		/// Only the left button is tracked; Unity's right and middle buttons always read false
		/// here.
		/// </summary>
		public static bool GetMouseButton(int button) => button == 0 && mouse_button;
		/// <summary>
		/// An axis that was never set reads 0 here, whereas Unity throws for an axis that is not
		/// set up.
		/// </summary>
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0;

		public static void SetKey(KeyCode key, bool down) { if (down) held.Add(key); else held.Remove(key); }
		public static void SetMouseButton(bool down) => mouse_button = down;
		public static void SetAxis(string axisName, float value) => axes[axisName] = value;

		internal static void EndFrame() => held_before = new HashSet<KeyCode>(held);
		internal static void Clear()
		{
			held.Clear();
			held_before.Clear();
			axes.Clear();
			mouse_button = false;
			mousePosition = Vector3.zero;
			acceleration = Vector3.zero;
		}
	}

	public static class Application
	{
		/// <summary>Carried out at the end of the frame: the host builds the scene of that name.</summary>
		public static void LoadLevel(string name) => Engine.RequestLevel(name);
		public static void Quit() => Engine.quit = true;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int width = 1280, height = 800;
		public static int sleepTimeout;
		/// <summary>
		/// The fullscreen argument is ignored; only the two sizes are kept.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	/// <summary>Kept in a plain text file (PLAYERPREFS_FILE, else PlayerPrefs.txt in the working
	/// folder), one "key kind value" line each, so a second run reads what the first saved.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, (char kind, string value)> values = new Dictionary<string, (char, string)>();
		public static string path => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt";

		static PlayerPrefs() => Load();

		internal static void Load()
		{
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (var line in File.ReadAllLines(path))
			{
				var parts = line.Split('\t');
				if (parts.Length == 3) values[parts[0]] = (parts[1][0], parts[2]);
			}
		}

		static void Save() => File.WriteAllLines(path, values.Select(p => $"{p.Key}\t{p.Value.kind}\t{p.Value.value}"));

		static string Get(string key, char kind) => values.TryGetValue(key, out var v) && v.kind == kind ? v.value : null;
		static void Set(string key, char kind, string value)
		{
			values[key] = (kind, value);
			// Every set rewrites the whole file at once, whereas Unity keeps changes in memory
			// until Save or a normal quit.
			Save();
		}

		public static int GetInt(string key) => int.TryParse(Get(key, 'i'), out var v) ? v : 0;
		public static float GetFloat(string key) => float.TryParse(Get(key, 'f'), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : 0;
		public static void SetInt(string key, int value) => Set(key, 'i', value.ToString(CultureInfo.InvariantCulture));
		public static void SetFloat(string key, float value) => Set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture));
		public static void DeleteAll()
		{
			values.Clear();
			Save();
		}
	}
}
