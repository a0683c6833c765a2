// Stand-ins for Master Audio, DOTween and the Infinite Runner Engine.
using UnityEngine;

namespace DarkTonic.MasterAudio
{
    public static class MasterAudio
    {
        static readonly HashSet<string> muted = new();

        /// <summary>
        /// This stub only prints the toggled state, while Master Audio actually mutes or unmutes
        /// the bus.
        /// </summary>
        public static void ToggleMuteBus(string busName) =>
            Console.WriteLine(busName + (muted.Add(busName) || !muted.Remove(busName) ? " muted" : " unmuted"));

        public static void ToggleMutePlaylist() => ToggleMuteBus("Playlist");
        public static void PlaySound(string soundName) => Console.WriteLine("sound " + soundName);
    }
}

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static void DOShakeScale(this Transform target, float duration, float strength, int vibrato, float randomness, bool fadeOut) =>
            Console.WriteLine(target.gameObject.name + " shakes");
    }
}

namespace MoreMountains.Tools
{
    public class ObjectPooler : MonoBehaviour
    {
        public List<GameObject> pool = new();
        public GameObject GetPooledGameObject() => pool.FirstOrDefault(o => !o.activeSelf);
    }
}

namespace MoreMountains.InfiniteRunnerEngine
{
    public class Jumper : MonoBehaviour
    {
        public void LeftStart() => Console.WriteLine(gameObject.name + " jumps");
    }
}
