// Stand-in for the Ac framework's Ac.ProgressBar.Progress: the state of the host's progress window.
namespace Ac.ProgressBar
{
    public static class Progress
    {
        public static bool IsShown { get; private set; }

        public static bool IsCancelButtonHidden { get; private set; }

        public static void HideCancelButton() => IsCancelButtonHidden = true;

        public static void Hide(bool force) => IsShown = false;
    }
}
