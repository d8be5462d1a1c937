using System;
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61
{
	/// <summary>
	/// The smoke effect: one particle system per SmokeType, of which the selected one plays. Values
	/// reach the particle systems as given.
	/// </summary>
	public class SmokeVFX : VarwinObject
	{
		public enum SmokeType
		{
			Small,
			Medium,
			Big,
			Directed,
		}

		/// <summary>
		/// One particle system per SmokeType, in the enum's order; the prefab fills it.
		/// </summary>
		public ParticleSystem[] Variations;

		private SmokeType _smokeVariation;

		public event Action PlayCalled;
		public event Action StopCalled;

		private ParticleSystem Selected => Variations[(int)_smokeVariation];

		private void SetEveryVariation(Action<ParticleSystem> set)
		{
			foreach (var variation in Variations)
			{
				set(variation);
			}
		}

		/// <summary>
		/// Reads the selected variation; writes every variation, so a switch keeps the value.
		/// </summary>
		public float Lifetime
		{
			get => Selected.main.startLifetime.constant;
			set => SetEveryVariation(variation =>
			{
				var main = variation.main;
				main.startLifetime = value;
			});
		}

		/// <summary>
		/// Reads the selected variation; writes every variation, so a switch keeps the value.
		/// </summary>
		public float EmissionRate
		{
			get => Selected.emission.rateOverTime.constant;
			set => SetEveryVariation(variation =>
			{
				var emission = variation.emission;
				emission.rateOverTime = value;
			});
		}

		/// <summary>
		/// Reads the selected variation; writes every variation, so a switch keeps the value.
		/// </summary>
		public Color Color
		{
			get => Selected.main.startColor.color;
			set => SetEveryVariation(variation =>
			{
				var main = variation.main;
				main.startColor = value;
			});
		}

		/// <summary>
		/// Setting it while the effect plays stops the old variation and plays the new one.
		/// </summary>
		public SmokeType SmokeVariation
		{
			get => _smokeVariation;
			set
			{
				var isPlaying = Selected.isPlaying;
				if (isPlaying)
				{
					Selected.Stop();
				}

				_smokeVariation = value;
				if (isPlaying)
				{
					Selected.Play();
				}
			}
		}

		public void Play()
		{
			Selected.Play();
			PlayCalled?.Invoke();
		}

		public void Stop()
		{
			Selected.Stop();
			StopCalled?.Invoke();
		}

		public void SetType(SmokeType type)
		{
			SmokeVariation = type;
		}

		public void SetColorTint(float r, float g, float b, float a)
		{
			Color = new Color(r, g, b, a);
		}
	}
}
