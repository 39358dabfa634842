// Stand-in for the Unity engine's MonoBehaviour: only what the game's scripts call.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }
}
