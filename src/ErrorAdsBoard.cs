using UnityEngine;

/// <summary>
/// Shown when a rewarded video was asked for but none had loaded. Only closes.
/// </summary>
public class ErrorAdsBoard : BoardBase
{
}
