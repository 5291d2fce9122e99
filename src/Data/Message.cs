using System;
using System.Windows;

namespace BackupExtractor.UI.Data
{
    public class Message
    {
        public int Id { get; }

        /// <summary>
        /// Match the columns of the MessageHistoryWindow.MessagesDataGrid
        /// 1 == left, 2 == center, 3 == right
        /// </summary>
        public int Type { get; }

        public string Body { get; }
        public DateTime Date { get; }
        public string Phone { get; }
        public string Name { get; }

        /// <summary>
        /// Type 1 aligns left and Type 2 center. Type 3 and any other value align right.
        /// </summary>
        public HorizontalAlignment Alignment
        {
            get
            {
                switch (Type)
                {
                    case 1: return HorizontalAlignment.Left;
                    case 2: return HorizontalAlignment.Center;
                    default: return HorizontalAlignment.Right;
                }
            }
        }

        /// <summary>
        /// Zero-based grid column, so Type 1 maps to column 0 and Type 3 to column 2. A Type below
        /// 1 gives a negative index.
        /// </summary>
        public int Column => Type - 1;

        public Message(int id, int type, string body, DateTime date, string phone, string name)
        {
            Id = id;
            Type = type;
            Body = body;
            Date = date;
            Phone = phone;
            Name = name;
        }
    }
}
