/*
 * Declares a UI refresh callback that Unity's event system can target.
 */
using UnityEngine.EventSystems;

namespace AutoLocalization
{
    public interface LocalizerInterface : IEventSystemHandler
    {
        void UpdateUI();
    }
}
