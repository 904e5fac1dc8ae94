using System.Windows.Forms;

namespace DorteDex
{
    /// <summary>
    /// A click made by the code itself: IsAutoPlay plays the album's episode, starting
    /// CurrentPositon seconds in.
    /// </summary>
    public class TreeNodeMouseClickEventArgsEx : TreeNodeMouseClickEventArgs
    {
        public TreeNodeMouseClickEventArgsEx(TreeNode node, MouseButtons button, int clicks, int x, int y, bool isAutoPlay)
            : this(node, button, clicks, x, y, isAutoPlay, 0)
        {
        }

        public TreeNodeMouseClickEventArgsEx(TreeNode node, MouseButtons button, int clicks, int x, int y, bool isAutoPlay, int currentPosition)
            : base(node, button, clicks, x, y)
        {
            IsAutoPlay = isAutoPlay;
            CurrentPositon = currentPosition;
        }

        public bool IsAutoPlay { get; }

        public int CurrentPositon { get; }
    }
}
