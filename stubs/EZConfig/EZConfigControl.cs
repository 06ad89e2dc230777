// Stand-in for the scanner vendor's HHP.DataCollection.EZConfig control, which no package registry
// serves. It holds only the members the utility calls, and a real install can put the vendor's
// assembly in its place. RawData is cut into pieces that each fit one Aztec symbol, and ZXing.Net
// draws each piece. Compression, Encryption and AztecParams are kept as they are set; the vendor's
// compression and encryption of the data are not reproduced, so the symbols hold plain text.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;

namespace HHP.DataCollection.EZConfig
{
    public class EZConfigControl : Control
    {
        /// <summary>
        /// Characters of RawData put into one symbol, well inside an Aztec symbol's capacity.
        /// </summary>
        private const int SymbolCapacity = 1000;

        public int Compression { get; set; }
        public bool Encryption { get; set; }
        public BCE_AztecParams AztecParams { get; set; }
        public string RawData { get; set; } = "";

        /// <summary>
        /// The symbol that SavePng writes, counted from 1.
        /// </summary>
        public int ActiveBarcode { get; set; } = 1;

        public int NumberOfBarcodes
        {
            get { return (RawData.Length + SymbolCapacity - 1) / SymbolCapacity; }
        }

        public void Clear()
        {
            RawData = "";
            ActiveBarcode = 1;
        }

        public void SavePng(string path)
        {
            int start = (ActiveBarcode - 1) * SymbolCapacity;
            string piece = RawData.Substring(start, Math.Min(SymbolCapacity, RawData.Length - start));
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.AZTEC;
            writer.Options = new EncodingOptions { Width = 400, Height = 400, Margin = 4 };
            using (Bitmap symbol = writer.Write(piece))
            {
                symbol.Save(path, ImageFormat.Png);
            }
        }
    }

    public class BCE_AztecParams
    {
        public BCE_AztecParams(int value1, int value2, int value3, int value4)
        {
        }
    }

    public class EZConfigException : Exception
    {
        public EZConfigException(string message, int errNum) : base(message)
        {
            ErrNum = errNum;
        }

        public int ErrNum { get; private set; }
    }
}
