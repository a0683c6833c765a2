using UnityEngine;

using DarkTonic.MasterAudio;


public class GuiSoundControl : MonoBehaviour
{
    
    //Toggles mute on the playlist (music), the Sfx bus (sound effects) and the GUI bus (button sounds)
    public void Mute()
    {
        
        // Each call flips all three, so they stay in step only if they start alike.
        MasterAudio.ToggleMutePlaylist();
        MasterAudio.ToggleMuteBus("Sfx");
        MasterAudio.ToggleMuteBus("GUI");
    }
    
}
