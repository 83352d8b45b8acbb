// Plain stand-in for the camera/voice device of the video system: the conference only
// keeps the room, the user and the local capture device; nothing is sent or received.
using AVideoGeneral;

namespace QLVBDHVoiceAndVideoSystem
{
    public class VideoConference
    {
        public string RoomName { get; private set; }
        public string UserName { get; private set; }
        public VideoCaptureDevice Camera { get; private set; }

        public VideoConference(string roomName, string userName)
        {
            RoomName = roomName;
            UserName = userName;
            Camera = new VideoCaptureDevice(userName);
        }

        public void Open()
        {
            Camera.Start();
        }

        public void Close()
        {
            Camera.Stop();
        }
    }
}
