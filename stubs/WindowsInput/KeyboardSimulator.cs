// Stand-in for WindowsInput.KeyboardSimulator (InputSimulator library): a device, so a key press here sends nothing.
using WindowsInput.Native;

namespace WindowsInput
{
    public class KeyboardSimulator
    {
        public KeyboardSimulator KeyPress(VirtualKeyCode keyCode)
        {
            return this;
        }
    }
}
