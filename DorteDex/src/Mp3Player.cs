using System;
using WMPLib;

namespace DorteDex
{
    /// <summary>
    /// Plays one media URL through Windows Media Player's control and reports its state in the
    /// words the window shows.
    /// </summary>
    public class Mp3Player
    {
        public delegate void StateChangedHandler(object sender, EventArgs e);

        public event StateChangedHandler StateChanged;

        private readonly WindowsMediaPlayer _player = new WindowsMediaPlayer();
        private int _volume;

        public Mp3Player()
        {
            _player.PlayStateChange += player_PlayStateChange;
        }

        /// <summary>
        /// Setting the URL that is already open keeps the media, its position and its state.
        /// </summary>
        public string URL
        {
            get => _player.URL;
            set
            {
                if (value != _player.URL)
                    _player.URL = value;
            }
        }

        public string status
        {
            get
            {
                switch (_player.playState)
                {
                    case WMPPlayState.wmppsTransitioning:
                        return "正在连接...";
                    case WMPPlayState.wmppsPlaying:
                        return "播放中";
                    case WMPPlayState.wmppsPaused:
                        return "暂停";
                    default:
                        return "停止";
                }
            }
        }

        /// <summary>
        /// The position in whole seconds.
        /// </summary>
        public int CurrentPosition
        {
            get => (int)_player.controls.currentPosition;
            set => _player.controls.currentPosition = value;
        }

        public string CurrentPositionString => string.Format("{0:00}:{1:00}", CurrentPosition / 60, CurrentPosition % 60);

        /// <summary>
        /// The length in seconds, 0 until the media is open.
        /// </summary>
        public double Duration => _player.currentMedia == null ? 0 : _player.currentMedia.duration;

        /// <summary>
        /// 0 to 1000, the volume slider's range.
        /// </summary>
        public int Volume
        {
            get => _volume;
            set
            {
                _volume = value;
                _player.settings.volume = value / 10;
            }
        }

        public void Play()
        {
            _player.controls.play();
        }

        public void Pause()
        {
            _player.controls.pause();
        }

        public void Stop()
        {
            _player.controls.stop();
        }

        private void player_PlayStateChange(int NewState)
        {
            StateChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
