// Stand-in for Brother's b-PAC SDK, the Windows COM component that drives a Brother label printer.
// It reads no template and drives no printer: PrintOut writes each copy as one line on standard
// output, naming the template and every object with the text set on it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace bpac
{
    public enum PrintOptionConstants
    {
        bpoDefault = 0
    }

    /// <summary>
    /// An object of the template, such as a text or a barcode, found by its name.
    /// </summary>
    public class LabelObject
    {
        public string Name;
        public string Text;
    }

    public class Document
    {
        /// <summary>
        /// The code Open gives where the template file isn't there.
        /// </summary>
        private const int FileNotFound = 2;

        private string fileName;
        private readonly List<LabelObject> objects = new List<LabelObject>();

        public int ErrorCode { get; private set; }

        public bool Open(string path)
        {
            this.objects.Clear();
            this.ErrorCode = File.Exists(path) ? 0 : FileNotFound;
            this.fileName = this.ErrorCode == 0 ? path : null;
            return this.ErrorCode == 0;
        }

        public LabelObject GetObject(string name)
        {
            LabelObject obj = this.objects.FirstOrDefault(o => o.Name == name);
            if (obj == null)
            {
                obj = new LabelObject { Name = name };
                this.objects.Add(obj);
            }
            return obj;
        }

        public bool StartPrint(string docName, PrintOptionConstants option)
        {
            return this.fileName != null;
        }

        public bool PrintOut(int copyCount, PrintOptionConstants option)
        {
            for (int i = 0; i < copyCount; i++)
            {
                Console.WriteLine("bpac print {0}: {1}", this.fileName,
                    string.Join(", ", this.objects.Select(o => o.Name + "=" + o.Text)));
            }
            return this.fileName != null;
        }

        public bool EndPrint()
        {
            return true;
        }

        public void Close()
        {
            this.fileName = null;
            this.objects.Clear();
        }
    }
}
