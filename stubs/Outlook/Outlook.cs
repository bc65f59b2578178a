// Stand-in for Microsoft Outlook's interop assembly (Outlook does not run here). It holds only
// the members that iGARSANOR.Email.useOutlook calls; Display prints the composed mail to standard
// output, which is what a user would see in Outlook's mail window.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public enum OlAttachmentType { olByValue = 1 }

    public class Application
    {
        public MailItem CreateItem(OlItemType itemType)
        {
            return new MailItem();
        }
    }

    public class MailItem
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public Attachments Attachments { get; } = new Attachments();

        public void Display(object modal)
        {
            Console.WriteLine("Subject: " + Subject);
            Console.WriteLine(Body);
            foreach (var attachment in Attachments.Items)
                Console.WriteLine("Attachment: " + attachment.Key + " (" + attachment.Value.Length + " bytes)");
        }
    }

    public class Attachments
    {
        internal readonly List<KeyValuePair<string, byte[]>> Items = new List<KeyValuePair<string, byte[]>>();

        /// <summary>
        /// By value, the file is copied into the mail at once, so it may be deleted afterwards;
        /// a file that is not there is refused.
        /// </summary>
        public void Add(object Source, object Type, object Position, object DisplayName)
        {
            string path = (string)Source;
            if (!File.Exists(path)) throw new FileNotFoundException("Cannot find the attachment.", path);
            Items.Add(new KeyValuePair<string, byte[]>((string)DisplayName, File.ReadAllBytes(path)));
        }
    }
}
