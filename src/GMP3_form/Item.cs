/*
 * Holds one sale item's plain fields (name, price, section, quantity, barcode, unit, VAT id,
 * limit) together with fixed-width byte forms of the name, unit and barcode. The full and copy
 * constructors build the name and unit bytes at once. The barcode bytes are built only by
 * convertbarcodetoByte or setBarcode. Property setters change only the plain fields, so after
 * changing nameOfItem, Unit or Barcode the matching convert method must be called again for the
 * byte form to follow.
 */
using System;
using System.Linq;
using System.Text;

namespace GMP3_form
{
    class Item
    {
        string itemName;
        int unit;
        int PLUID;
        double price;
        int sectionId;
        string barcode;
        double quantity;
        byte[] nameByte;
        byte[] unitByte;
        byte[] barcodeByte;
        int vatid;
        int limit;

        public Item()
        {
        }
        /// <summary>
        /// Sets only the name, so getDescr and getUnit return null until convertNameToByte and
        /// convertUnittoByte are called.
        /// </summary>
        public Item(string name)
        {
            itemName = name;
        }
        public Item(string name, int pluid, double price, int sectionid, double quantity=1, string barcode="", int unit=0)
        {
            this.price = price;
            this.sectionId = sectionid;
            this.barcode = barcode;
            this.quantity = quantity;
            this.itemName = name;
            this.unit = unit;
            this.PLUID = pluid;
            convertNameToByte();
            convertUnittoByte();
        }
        /// <summary>
        /// Copies every plain field and rebuilds the name and unit bytes from them. The barcode
        /// bytes are not carried over and stay null until built.
        /// </summary>
        public Item(Item copyItem)
        {
            this.price = copyItem.price;
            this.sectionId = copyItem.sectionId;
            this.barcode = copyItem.barcode;
            this.quantity = copyItem.quantity;
            this.itemName = copyItem.itemName;
            this.unit = copyItem.unit;
            this.PLUID = copyItem.PLUID;
            this.vatid = copyItem.vatid;
            this.limit = copyItem.limit;
            convertNameToByte();
            convertUnittoByte();
        }
        public void convertNameToByte()
        {
           // The name is UTF-8 encoded, then cut or padded with spaces (0x20) to exactly 24 bytes.
           // For example, "Tea" gives 3 bytes followed by 21 spaces.
           nameByte = new byte[24];
           byte[] temp = Encoding.UTF8.GetBytes(itemName);
           int datalen = Math.Min(temp.Length, 24);
           for (int i = 0; i < datalen; i++)
           {
               nameByte[i] = temp[i];
           }
           for (int i = datalen; i < 24; i++)
           {
               nameByte[i] = 0x20;
           }
        }

        public void convertbarcodetoByte()
        {
            // Uses the same scheme as the name, but at 16 bytes.
            barcodeByte = new byte[16];
            byte[] temp = Encoding.UTF8.GetBytes(barcode);
            int datalen = Math.Min(temp.Length, 16);
            for (int i = 0; i < datalen; i++)
            {
                barcodeByte[i] = (temp[i]);
            }
            for (int i = datalen; i < 16; i++)
            {
                barcodeByte[i] = 0x20;
            }
        }
        public void convertUnittoByte()
        {
            // BitConverter writes the int as 4 bytes in the machine's byte order.
            unitByte = new byte[4];
            byte[] temp = BitConverter.GetBytes(unit);
            for (int i = 0; i < temp.Length; i++)
            {
                unitByte[i] = temp[i];
            }
        }
        public byte[] getDescr()
        {           
        return nameByte;
        }
        public void setUnit(byte[] data, int datalen)
        {
            // The buffer takes the length datalen, not 4, and holds the first datalen bytes of
            // data.
            unitByte = new byte[datalen];
            for (int i = 0; i < datalen; i++)
            {
                unitByte[i] = data[i];
            }
        }
        public byte[] getUnit()
        {
            return unitByte;
        }
        public void setBarcode(byte[] data, int datalen)
        {
            // The buffer is sized to all of data, but only the first datalen bytes are copied. Any
            // bytes after those stay zero.
            barcodeByte = new byte[data.Length];
            for (int i = 0; i < datalen; i++)
            {
                barcodeByte[i] = data[i];
            }
        }
        public byte[] getBarcode()
        {
            return barcodeByte;
        }



        public string nameOfItem
        {
            get { return itemName; }
            set { itemName = value; }
        }
        public int VatId
        {
            get { return vatid; }
            set { vatid = value; }
        }
        public int Limit
        {
            get { return limit; }
            set { limit = value; }
        }
        public int PluId
        {
            get { return PLUID; }
            set { PLUID = value; }
        }
        public double Price
        {
            get { return price; }
            set { price = value; }
        }
        public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        public int SectionId
        {
            get { return sectionId; }
            set { sectionId = value; }
        }
        public int Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        public string Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }
    }
}
