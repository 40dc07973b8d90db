using System;
using System.IO;
using System.Media;

namespace StockLinkCE
{
    public class BLSound
    {
        private string SoundFilename;

        public BLSound(string SoundFile)
        {
            // the terminal keeps its sounds in \Windows; here they are in Sounds beside the program //
            SoundFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sounds", SoundFile);
        }

        /// <summary>
        /// Each call opens a new SoundPlayer on the path fixed at construction. The file is not
        /// checked beforehand.
        /// </summary>
        public void Play()
        {
            using (SoundPlayer Player = new SoundPlayer(SoundFilename))
            {
                Player.Play();
            }
        }
    }
}
