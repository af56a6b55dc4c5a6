/*
 * Keeps the serial port settings for the hand terminal, loaded from and saved to Comm.set under
 * the application's HandTerminal\Zebex folder as five lines: port, baud, parity, data bits and
 * stop bits. The constructor loads at once, so the fields hold either the file's values or these
 * defaults.
 */
namespace QuickShop
{
    using Framework.IO;
    using System;
    using System.IO;

    public class CHandTerminalSettings
    {
        private string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HandTerminal\Zebex\Comm.set");
        public string Port = "COM1";
        public string Baud = "9600";
        public string Parity = "NONE";
        public string DataBits = "8";
        public string StopBits = "1";

        public CHandTerminalSettings()
        {
            this.LoadSettings();
        }

        public void LoadSettings()
        {
            if (File.Exists(this.FileName))
            {
                StreamReader reader = File.OpenText(this.FileName);
                // Fields are read in fixed order, and a file with fewer than five lines keeps the
                // defaults for the rest; for example, two lines set only Port and Baud.
                if (reader.Peek() != -1)
                {
                    this.Port = reader.ReadLine();
                }
                if (reader.Peek() != -1)
                {
                    this.Baud = reader.ReadLine();
                }
                if (reader.Peek() != -1)
                {
                    this.Parity = reader.ReadLine();
                }
                if (reader.Peek() != -1)
                {
                    this.DataBits = reader.ReadLine();
                }
                if (reader.Peek() != -1)
                {
                    this.StopBits = reader.ReadLine();
                }
                reader.Close();
            }
        }

        public void SaveSettings()
        {
            // The write order must match the read order in LoadSettings, or values land in the
            // wrong fields on the next load.
            CIOHelper.DeleteFile(this.FileName, false);
            StreamWriter writer = File.CreateText(this.FileName);
            writer.WriteLine(this.Port);
            writer.WriteLine(this.Baud);
            writer.WriteLine(this.Parity);
            writer.WriteLine(this.DataBits);
            writer.WriteLine(this.StopBits);
            writer.Close();
        }
    }
}
