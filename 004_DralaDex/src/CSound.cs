// SKELETON
namespace DralaDex.Sound
{
    public class CSound
    {
        public string FileName { get; set; }
        public void play() { }
    }
}
