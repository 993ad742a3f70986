// Replacement for the ControlFreak2 touch-control package: CF2Input answers from the state that
// the device side sets. A button is down only in the frame in which it was pressed.
using System.Collections.Generic;

namespace ControlFreak2
{
    public static class CF2Input
    {
        static Dictionary<string, float> axes = new Dictionary<string, float>();
        static HashSet<string> held = new HashSet<string>();
        static HashSet<string> down = new HashSet<string>();

        public static float GetAxis(string name) => axes.GetValueOrDefault(name);

        public static bool GetButton(string name) => held.Contains(name);

        public static bool GetButtonDown(string name) => down.Contains(name);

        // The device side.
        public static void SetAxis(string name, float value) => axes[name] = value;

        public static void Press(string name)
        {
            if (held.Add(name)) down.Add(name);
        }

        public static void Release(string name) => held.Remove(name);

        public static void EndFrame() => down.Clear();
    }
}
