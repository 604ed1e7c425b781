// Stand-in for the host program's plugin contract. The sound-recording host that loads the
// plugins is not part of this project; these are only the types the plugins use, and the base
// members do nothing.
namespace SnooperPlugin.Interface
{
    public enum RecordingMode
    {
        Timer,
        Dictation,
        SoundActivated,
        Test
    }

    public enum ChannelMode
    {
        Mono,
        Stereo
    }

    public class ProgInfo
    {
        public string Name { get; set; }

        public string Version { get; set; }

        public string Description { get; set; }
    }

    public abstract class StandardPlugin
    {
        public virtual bool UnInstallable
        {
            get
            {
                return true;
            }
        }

        public virtual ProgInfo Info()
        {
            return null;
        }

        public virtual void Enable(RecordingMode rmode, ChannelMode mode, int rate, string recordingPath)
        {
        }

        public virtual void Disable()
        {
        }

        public virtual void Triggered(int level)
        {
        }

        public virtual void Configure()
        {
        }

        public virtual void RecordingDone(ref string finalFilename, bool discarded)
        {
        }
    }
}
