// Stand-in for Skype's COM library (Skype4COM), with only the members MusicStatus calls: a
// running client whose profile keeps the mood text it is given and prints it to standard error.
using System;

namespace SKYPE4COMLib
{
    public interface Skype
    {
        Client Client { get; }
        Profile CurrentUserProfile { get; }
    }

    public class SkypeClass : Skype
    {
        private readonly Client client = new Client();
        private readonly Profile profile = new Profile();

        public Client Client { get { return client; } }
        public Profile CurrentUserProfile { get { return profile; } }
    }

    public class Client
    {
        public bool IsRunning { get { return true; } }
    }

    public class Profile
    {
        private string moodText;

        public string MoodText
        {
            get { return moodText; }
            set { moodText = value; Console.Error.WriteLine("Skype mood: " + value); }
        }

        public string RichMoodText
        {
            get { return moodText; }
            set { MoodText = value; }
        }
    }
}
