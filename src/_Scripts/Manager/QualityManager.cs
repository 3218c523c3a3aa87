/*
 * Sorts the device into quality tiers 0 to 3 from graphics memory, system memory and screen width,
 * then answers tier checks and a download thread count from that tier. Init must run first; until
 * then the tier stays 0, so Abandoned is true. LOD bias, fog and frame rate instead follow levels
 * stored in LocalDataManager.
 */
using UnityEngine;
using DG.Tweening;

namespace _Scripts.Manager
{
	public static class QualityManager
	{
		/// <summary>
		/// Tier 0 is lowest, 3 highest; only check_quality sets it.
		/// </summary>
		private static int _quality = 0;

		private const string gugeName = "Bip001";

		public static int GetQuality()
		{
			return _quality;
		}

		public static int GetDownloadThread()
		{
			// Tier 0 gets 2 download threads; every other tier gets 10.
			if (Abandoned())
			{
				return 2;
			}
			return 10;
		}
		public static void Init()
		{
			check_quality();
		}

		public static void setLOD()
		{
			if (LocalDataManager.graphicLevel >= 2)
			{   //高
				QualitySettings.lodBias = 2.0f;
				RenderSettings.fog = true;
			}
			else if (LocalDataManager.graphicLevel == 1)
			{
				QualitySettings.lodBias = 1.6f;
				RenderSettings.fog = true;
			}
			else
			{   //低
				QualitySettings.lodBias = 1f;
				RenderSettings.fog = false;
			}
		}


		public static void setFps()
		{
			if (LocalDataManager.frameRateLevel >= 2)
			{//高
				Application.targetFrameRate = 60;
			}
			else if (LocalDataManager.frameRateLevel == 1)
			{
				Application.targetFrameRate = 45;
			}
			else
			{//低
				Application.targetFrameRate = 30;
			}
		}

		private static void check_quality()
		{
			// The first matching branch wins: 2048 MB graphics with 1200 MB system memory passes
			// this test but hits the next, giving tier 1.
			if (SystemInfo.graphicsMemorySize < 110 || SystemInfo.systemMemorySize < 850 || Screen.width <= 480)
			{
				//低画质
				_quality = 0;
			}
			else if ((SystemInfo.graphicsMemorySize < 350 || SystemInfo.systemMemorySize < 1500))
			{
				_quality = 1;
			}
			else if (SystemInfo.graphicsMemorySize >= 1000 && SystemInfo.systemMemorySize >= 3000)
			{
				_quality = 3;
			}
			else
			{//中等画质
				_quality = 2;
			}
		}

		//只有好
		public static bool Good()
		{
			return _quality > 2;
		}

		public static bool Normal()
		{
			return _quality == 2;
		}

		public static bool Bad()
		{
			return _quality == 1;
		}

		public static bool NormalLower()
		{
			return _quality <= 2;
		}

		public static bool BadLower()
		{
			return _quality <= 1;
		}

		public static bool Abandoned()
		{
			return _quality == 0;
		}

		public static void setLowShader(Transform parent)
		{
			// A node named Bip001 is skipped along with all its children.
			if (gugeName == parent.name)
				return;

			Renderer re = parent.GetComponent<Renderer>();
			if (null != re)
			{

				re.material.shader = Shader.Find("Unlit/Texture");

			}

			for (int i = 0; i < parent.childCount; i++)
			{
				setLowShader(parent.GetChild(i));
			}
		}
	}
}
