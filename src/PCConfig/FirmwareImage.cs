using System;
using System.IO;

namespace PCConfig
{
    /// <summary>
    /// A firmware file cut into the blocks both devices take: FU,i,hex per block of up to 64 bytes,
    /// then FE,blocks,sum of all bytes mod 65536.
    /// </summary>
    public class FirmwareImage
    {
        private const int BlockSize = 64;
        private readonly byte[] image;

        public FirmwareImage(string strPath)
        {
            image = File.ReadAllBytes(strPath);
            Blocks = (image.Length + BlockSize - 1) / BlockSize;
        }

        public int Blocks { get; private set; }

        public string BlockCommand(int iBlock)
        {
            int iLength = Math.Min(BlockSize, image.Length - iBlock * BlockSize);
            return string.Format("FU,{0},{1}", iBlock, BitConverter.ToString(image, iBlock * BlockSize, iLength).Replace("-", ""));
        }

        public string EndCommand()
        {
            int iSum = 0;
            foreach (byte b in image)
                iSum = (iSum + b) % 65536;
            return string.Format("FE,{0},{1}", Blocks, iSum);
        }

        /// <summary>The warning the user must accept before an update.</summary>
        public static bool ConfirmUpdate(bool bViewWarning)
        {
            return !bViewWarning || System.Windows.Forms.MessageBox.Show("The device must stay connected and powered while its firmware is updated.\n\nDo you wish to continue?",
                "Update Firmware", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes;
        }

        /// <summary>Asks for the file; null when the user cancels.</summary>
        public static FirmwareImage Choose()
        {
            using (System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog { Title = "Firmware file" })
                return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? new FirmwareImage(dialog.FileName) : null;
        }
    }
}
