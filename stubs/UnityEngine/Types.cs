// Stand-in for the game engine (UnityEngine): its value types, random numbers, assets, sound,
// canvases, the browser hand-off and the Java bridge, with only the members that the game's
// scripts and the start call. Missing art and sound are blank Sprite and AudioClip objects.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		/// <summary>
		/// The rotation of z degrees around the z axis, then x around x, then y around y.
		/// </summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			double hx = x * Math.PI / 360, hy = y * Math.PI / 360, hz = z * Math.PI / 360;
			double cx = Math.Cos(hx), sx = Math.Sin(hx), cy = Math.Cos(hy), sy = Math.Sin(hy), cz = Math.Cos(hz), sz = Math.Sin(hz);
			return new Quaternion {
				x = (float)(sx * cy * cz + cx * sy * sz),
				y = (float)(cx * sy * cz - sx * cy * sz),
				z = (float)(cx * cy * sz - sx * sy * cz),
				w = (float)(cx * cy * cz + sx * sy * sz)
			};
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black
		{
			get { return new Color(0f, 0f, 0f, 1f); }
		}
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random();

		/// <summary>
		/// A whole number from min up to max, max excluded.
		/// </summary>
		public static int Range(int min, int max)
		{
			return source.Next(min, max);
		}

		/// <summary>
		/// A number from min to max, both included.
		/// </summary>
		public static float Range(float min, float max)
		{
			return min + (float)source.NextDouble() * (max - min);
		}
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	/// <summary>
	/// Plays nothing, as there is no sound device; it counts the clips it was asked to play.
	/// </summary>
	public class AudioSource : Behaviour
	{
		public float pitch = 1f;
		public int clipsPlayed;

		public void PlayOneShot(AudioClip clip)
		{
			clipsPlayed++;
		}
	}

	public class Canvas : Behaviour
	{
	}

	public static class Application
	{
		/// <summary>
		/// Prints the address, as a browser would be handed it.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("open " + url);
		}
	}

	/// <summary>
	/// A Java object on the device: it keeps each call it is sent, and answers a call from the
	/// values that its creator gave it, method by method.
	/// </summary>
	public class AndroidJavaObject
	{
		public readonly List<object[]> calls = new List<object[]>();
		public readonly Dictionary<string, object> answers = new Dictionary<string, object>();

		public void Call(string methodName, params object[] args)
		{
			object[] call = new object[args.Length + 1];
			call[0] = methodName;
			args.CopyTo(call, 1);
			calls.Add(call);
		}

		public T Call<T>(string methodName, params object[] args)
		{
			Call(methodName, args);
			return answers.TryGetValue(methodName, out object answer) ? (T)answer : default(T);
		}
	}
}
