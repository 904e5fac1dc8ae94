// Stand-in for Windows Media Player's control (WMPLib), which these machines lack, with only the
// members that Mp3Player calls. It outputs no sound: it fetches the URL over HTTP, takes the
// duration from the MPEG audio frame headers of what it fetched, advances the position on a
// clock while playing, and reports the end when the position reaches the duration.
using System;
using System.Net;
using System.Threading;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsMediaEnded = 8,
        wmppsTransitioning = 9
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(int NewState);

    public interface IWMPControls
    {
        double currentPosition { get; set; }
        void play();
        void pause();
        void stop();
    }

    public interface IWMPSettings
    {
        int volume { get; set; }
    }

    public interface IWMPMedia
    {
        double duration { get; }
    }

    public class WindowsMediaPlayer : IWMPControls, IWMPSettings, IWMPMedia
    {
        private static readonly int[] Mpeg1Bitrates = { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 };
        private static readonly int[] Mpeg2Bitrates = { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 };
        private SynchronizationContext _context;
        private string _url = "";
        private int _openCount, _endCount;
        private bool _open, _playWhenOpen;
        private double _duration, _position;
        private DateTime _since;
        private Timer _endTimer;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public WMPPlayState playState { get; private set; }

        public IWMPControls controls => this;

        public IWMPSettings settings => this;

        public IWMPMedia currentMedia => _open ? this : null;

        public int volume { get; set; }

        public double duration => _duration;

        /// <summary>
        /// Setting it opens the media and plays it once it is open.
        /// </summary>
        public string URL
        {
            get => _url;
            set
            {
                _url = value;
                _open = false;
                _duration = _position = 0;
                _playWhenOpen = true;
                _endCount++;
                int opening = ++_openCount;
                _context = SynchronizationContext.Current;
                SetState(WMPPlayState.wmppsTransitioning);
                new Thread(() =>
                {
                    double length = -1;
                    try
                    {
                        length = MpegDuration(new WebClient().DownloadData(value));
                    }
                    catch (WebException)
                    {
                    }
                    Post(() => Opened(opening, length));
                }) { IsBackground = true }.Start();
            }
        }

        public double currentPosition
        {
            get => playState == WMPPlayState.wmppsPlaying ? Math.Min(_duration, _position + (DateTime.Now - _since).TotalSeconds) : _position;
            set
            {
                _position = Math.Max(0, _open ? Math.Min(_duration, value) : value);
                if (playState == WMPPlayState.wmppsPlaying)
                    StartClock();
            }
        }

        public void play()
        {
            if (!_open)
            {
                // A failed open is tried again.
                if (playState != WMPPlayState.wmppsTransitioning)
                    URL = _url;
                return;
            }
            if (playState == WMPPlayState.wmppsPlaying)
                return;
            StartClock();
            SetState(WMPPlayState.wmppsPlaying);
        }

        public void pause()
        {
            if (playState != WMPPlayState.wmppsPlaying)
                return;
            _position = currentPosition;
            _endCount++;
            SetState(WMPPlayState.wmppsPaused);
        }

        public void stop()
        {
            _playWhenOpen = false;
            _position = 0;
            _endCount++;
            if (playState != WMPPlayState.wmppsUndefined)
                SetState(WMPPlayState.wmppsStopped);
        }

        private void Opened(int opening, double length)
        {
            if (opening != _openCount)
                return;
            if (length < 0)
            {
                SetState(WMPPlayState.wmppsStopped);
                return;
            }
            _open = true;
            _duration = length;
            _position = Math.Min(_position, length);
            if (_playWhenOpen)
                play();
            else
                SetState(WMPPlayState.wmppsStopped);
        }

        /// <summary>
        /// Counts the position from now and sets the end for when it reaches the duration.
        /// </summary>
        private void StartClock()
        {
            _since = DateTime.Now;
            int ending = ++_endCount;
            if (_endTimer != null)
                _endTimer.Dispose();
            _endTimer = new Timer(state => Post(() =>
            {
                if (ending != _endCount)
                    return;
                _position = 0;
                SetState(WMPPlayState.wmppsMediaEnded);
            }), null, TimeSpan.FromSeconds(_duration - _position), TimeSpan.FromMilliseconds(-1));
        }

        private void SetState(WMPPlayState state)
        {
            playState = state;
            PlayStateChange?.Invoke((int)state);
        }

        private void Post(Action action)
        {
            if (_context != null)
                _context.Post(state => action(), null);
            else
                action();
        }

        /// <summary>
        /// The length in seconds of the MPEG audio layer III frames in data, -1 when it holds none.
        /// </summary>
        internal static double MpegDuration(byte[] data)
        {
            int i = 0;
            if (data.Length > 10 && data[0] == 'I' && data[1] == 'D' && data[2] == '3')
                i = 10 + ((data[6] & 0x7F) << 21 | (data[7] & 0x7F) << 14 | (data[8] & 0x7F) << 7 | (data[9] & 0x7F));
            double seconds = 0;
            bool found = false;
            while (i + 4 <= data.Length)
            {
                int version = (data[i + 1] >> 3) & 3, layer = (data[i + 1] >> 1) & 3;
                int bitrateIndex = data[i + 2] >> 4, rateIndex = (data[i + 2] >> 2) & 3;
                if (data[i] != 0xFF || (data[i + 1] & 0xE0) != 0xE0 || version == 1 || layer != 1
                    || bitrateIndex == 0 || bitrateIndex == 15 || rateIndex == 3)
                {
                    i++;
                    continue;
                }
                // version 3 is MPEG 1, 2 is MPEG 2 and 0 is MPEG 2.5, each halving the sample rate.
                int sampleRate = new[] { 44100, 48000, 32000 }[rateIndex] >> (version == 3 ? 0 : version == 2 ? 1 : 2);
                int samples = version == 3 ? 1152 : 576;
                int bitrate = (version == 3 ? Mpeg1Bitrates : Mpeg2Bitrates)[bitrateIndex] * 1000;
                seconds += (double)samples / sampleRate;
                found = true;
                i += samples / 8 * bitrate / sampleRate + ((data[i + 2] >> 1) & 1);
            }
            return found ? seconds : -1;
        }
    }
}
