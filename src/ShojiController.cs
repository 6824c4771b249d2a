/*
 * Keeps all HikidashiController behaviour but plays a different sound in SoundProc.
 */
using UnityEngine;

public class ShojiController : HikidashiController
{
	protected override void SoundProc()
	{
		GameObject.FindWithTag("AudioMixerController").SendMessage( "PlayOpenShojiSound" );
	}
}
