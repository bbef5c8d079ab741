// Stand-in for WindowsInput.Native.VirtualKeyCode (InputSimulator library): the Windows virtual-key codes the code presses.
namespace WindowsInput.Native
{
    public enum VirtualKeyCode : ushort
    {
        ESCAPE = 0x1B
    }
}
