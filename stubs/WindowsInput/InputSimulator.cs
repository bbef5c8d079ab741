// Stand-in for WindowsInput.InputSimulator (InputSimulator library): gives access to the simulated keyboard.
namespace WindowsInput
{
    public class InputSimulator
    {
        public KeyboardSimulator Keyboard { get; } = new KeyboardSimulator();
    }
}
