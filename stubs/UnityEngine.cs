// Stand-in for the Unity engine: a plain stand-in with the members this project calls, so its code
// runs outside the engine. GameObjects hold no hierarchy, and particle systems only keep their values.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// An object of the scene: a name and the components added to it.
	/// </summary>
	public class GameObject
	{
		public string name;

		private readonly List<Component> _components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			_components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return _components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>()
		{
			return _components.OfType<T>().ToArray();
		}

		/// <summary>
		/// Calls the parameterless method of that name, private ones included, on each component
		/// that has one, as the engine calls FixedUpdate and OnDestroy.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (var component in _components.ToArray())
			{
				var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				method?.Invoke(component, null);
			}
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>
		/// The stand-in has no children, so this searches the component's own GameObject.
		/// </summary>
		public T GetComponentInChildren<T>(bool includeInactive)
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString()
		{
			return FormattableString.Invariant($"RGBA({r}, {g}, {b}, {a})");
		}
	}

	public static class Mathf
	{
		public static float Abs(float f)
		{
			return Math.Abs(f);
		}
	}

	/// <summary>
	/// Keeps a particle system's values and whether it plays; it emits nothing. The defaults are
	/// the engine's for a new particle system.
	/// </summary>
	public class ParticleSystem : Component
	{
		public readonly MainModule main = new MainModule();
		public readonly EmissionModule emission = new EmissionModule();

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public class MainModule
		{
			public MinMaxCurve startLifetime = 5f;
			public MinMaxGradient startColor = new Color(1f, 1f, 1f, 1f);
		}

		public class EmissionModule
		{
			public MinMaxCurve rateOverTime = 10f;
		}

		public struct MinMaxCurve
		{
			public float constant;

			public static implicit operator MinMaxCurve(float constant)
			{
				return new MinMaxCurve { constant = constant };
			}
		}

		public struct MinMaxGradient
		{
			public Color color;

			public static implicit operator MinMaxGradient(Color color)
			{
				return new MinMaxGradient { color = color };
			}
		}
	}
}
