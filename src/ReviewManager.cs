using UnityEngine;

namespace GameData
{
	/// <summary>
	/// Asks the store for its in-app review prompt.
	/// </summary>
	public class ReviewManager : SingletonMonoBehaviour<ReviewManager>
	{
		public void RequestReview()
		{
			UnityEngine.iOS.Device.RequestStoreReview();
		}
	}
}
