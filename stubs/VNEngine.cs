// Stand-in for the visual novel engine: only its Pause, which stops game time.
using UnityEngine;

namespace VNEngine
{
    public class Pause : MonoBehaviour
    {
        public void PauseGame() => Time.timeScale = 0;
    }
}
