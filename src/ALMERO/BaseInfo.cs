/*
 * Models a framed packet made of a type byte, a subtype byte, a size byte, a payload and a
 * one-byte XOR checksum. It can be built from a raw 32-byte frame, a hex header string or explicit
 * fields, and AllByte serialises it again. The checksum is the XOR of the three header bytes and
 * every payload byte. getCheckSum and the AllByte getter recompute and store it, while the
 * byte-array constructor and the AllByte setter keep the received value unchecked. Static helpers
 * convert between decimal and packed BCD and between DayOfWeek and 0–6.
 */
using System;
using System.Collections.Generic;

namespace ALMERO
{
    public class BaseInfo
    {
        /// <summary>
        /// Allocates a 28-byte payload of zeros and leaves type, subtype and Size at 0, so AllByte
        /// yields 32 bytes whose checksum is 0.
        /// </summary>
        public BaseInfo()
        {
            data = new byte[28];
        }
        /// <summary>
        /// Reads a fixed 32-byte frame: bytes 0–2 are the header, 3–30 the payload and 31 the
        /// checksum. The payload is always 28 bytes whatever Size says, and bytes past 31 are
        /// ignored. A shorter array leaves every field at its default, with data null.
        /// </summary>
        public BaseInfo(byte[] d)
        {
            if (d.Length >= 32)
            {
                type = d[0];
                subtype = d[1];
                Size = d[2];

                data = new byte[28];
                for (int i = 0; i < 28; i++)
                {
                    data[i] = d[i + 3];
                }
                checksum = d[31];
            }
        }

        /// <summary>
        /// A zero size leaves data null, so AllByte then emits only four bytes. A nonzero size
        /// starts with a payload of zeros, whose XOR is 0, so a checksum from the header alone
        /// already matches getCheckSum.
        /// </summary>
        public BaseInfo(byte type, byte subtype, byte size)
        {
            this.type = type;
            this.subtype = subtype;
            this.Size = size;
            if (size != 0)
            {
                data = new byte[size];
            }
            checksum = (byte)(type ^ subtype ^ Size);

        }

        /// <summary>
        /// Null data is skipped; data of zero length adds nothing to the checksum.
        /// </summary>
        public byte getCheckSum()
        {
            checksum = (byte)(type ^ subtype ^ Size);
            if (data!=null)
            {
                checksum ^= CheckSum(data);
            }
            return checksum;
        }

        /// <summary>
        /// Parses two-digit hex fields at characters 0–1 (type), 2–3 (subtype) and 6–7 (Size);
        /// characters 4–5 are skipped and data stays null. For example "0102xx03" gives type 1,
        /// subtype 2, Size 3 and checksum 1^2^3 = 0. Text that is not hex makes Byte.Parse throw a
        /// FormatException.
        /// </summary>
        public BaseInfo(string header)
        {
            if (header.Length >= 8)
            {
                type = Byte.Parse(header.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                subtype = Byte.Parse(header.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                Size = Byte.Parse(header.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);

                checksum = (byte)(type ^ subtype ^Size);
            }
            else
            {
                // The fallback checksum 0xF6 equals 0x5C ^ 0xAA ^ 0, so it agrees with the
                // header-only rule.
                type = 0x5C;
                subtype = 0xAA;
                Size = 0;

                checksum = 0xF6;
            }
            

        }

        /// <summary>
        /// Writes type, subtype, Size, the payload and a freshly computed checksum, and stores that
        /// checksum in the field. Size is written as stored, not taken from data.Length, so a frame
        /// read by the byte-array constructor with a Size below 28 still emits all 28 payload
        /// bytes.
        /// </summary>
        public byte[] AllByte
        {
            get
            {
                byte[] all=new byte[4];
                if (data!=null)
                {
                     int all_length=data.Length+4;
                     all=new byte[all_length];

                    all[0]=type;
                    all[1]=subtype;
                    all[2]=Size;
                    for (int i = 0; i < data.Length; i++)
                    {
                        all[i + 3] = data[i];
                    }

                    // Recomputing here replaces any received checksum, so a frame read and written
                    // back always leaves with a matching checksum.
                    checksum = (byte)(type ^ subtype ^ Size ^CheckSum(data));
                    all[all_length - 1] = checksum;
                    
                }
                else
                {
                    checksum = (byte)(type ^ subtype ^ Size );
                    all[0]=type;
                    all[1]=subtype;
                    all[2]=Size;
                    all[3]=checksum;
                }

                return all;
            }
            // Expects at least four bytes laid out as the getter writes them. The payload is
            // everything between the first three bytes and the last, so Size becomes length minus
            // 4: an 8-byte array gives a 4-byte payload. value[2] is ignored, and the last byte is
            // stored as checksum without a check.
            set { 
            type=value[0];
            subtype=value[1];
            Size = (byte)(value.Length - 4);
            data = new byte[Size];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = value[3 + i];
            }
          
            
            checksum =value[value.Length-1];
  
            }
        }

        /// <summary>
        /// Only the three header bytes, without payload or checksum.
        /// </summary>
        public byte[] HeaderBytes
        {

            get
            {
                byte[] h = new byte[3];
                h[0] = type;
                h[1] = subtype;
                h[2] = Size;

                return h;
            }
        }

        public byte type;
        public byte subtype;
        public byte Size;
        public byte[] data;
        public byte checksum;

        protected int baseYear = 2000;
        protected const int baseBirthYear=1900;



        /// <summary>
        /// Uses the same numbering as the DayOfWeek enum, Sunday 0 to Saturday 6; the default
        /// branch is reached only by undefined values.
        /// </summary>
        public static byte Dow2Num(DayOfWeek dow)
        {

            switch (dow)
            {
                case DayOfWeek.Sunday:
                    return 0;
                case DayOfWeek.Monday:
                    return 1;
                case DayOfWeek.Tuesday:
                    return 2;
                case DayOfWeek.Wednesday:
                    return 3;
                case DayOfWeek.Thursday:
                    return 4;
                case DayOfWeek.Friday:
                    return 5;
                case DayOfWeek.Saturday:
                    return 6;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Inverse of Dow2Num; any number above 6 maps to Sunday.
        /// </summary>
        public static DayOfWeek Num2Dow(byte no)
        {

            switch (no)
            {
                case 0:
                    return DayOfWeek.Sunday;
                case 1:
                    return DayOfWeek.Monday;
                case 2:
                    return DayOfWeek.Tuesday;
                case 3:
                    return DayOfWeek.Wednesday;
                case 4:
                    return DayOfWeek.Thursday;
                case 5:
                    return DayOfWeek.Friday;
                case 6:
                    return DayOfWeek.Saturday;
                default:
                    return DayOfWeek.Sunday;
            }
            
        }

        /// <summary>
        /// Splits a packed BCD byte into nibbles: 0x42 gives 4*10 + 2 = 42. Nibbles above 9 are not
        /// rejected, so 0x4A gives 50.
        /// </summary>
        public static byte BCD2Dec(byte input)
        {
            byte ones, tens;
            ones = (byte)(input & 0x0F);
            tens = (byte)((input & 0xF0) / 0x10);
            return (byte)(tens * 10 + ones);
        }

        /// <summary>
        /// Takes two BCD bytes, least significant first: (0x34, 0x12) gives 34 + 12*100 = 1234.
        /// </summary>
        public static int BCD22Dec(byte lsb, byte msb)
        {
            return BCD2Dec(lsb) + BCD2Dec(msb) * 100;
        }

        /// <summary>
        /// Gives the same result as Dec2BCD, turning 42 into 0x42; only inputs 0 to 99 give valid
        /// BCD.
        /// </summary>
        public static byte HtoD(byte input) {
            byte tens, ones;
            tens =(byte) (input / 10);
            ones =(byte) (input % 10);
            return (byte)(ones | tens<<4);
        }

        public static byte Dec2BCD(byte input)
        {
            byte tens, ones;
            tens = (byte)(input / 10);
            ones = (byte)(input - tens * 10);
            return (byte)(ones + (tens<<4));
        }

        /// <summary>
        /// Inverse of BCD22Dec for 0–9999: 1234 gives {0x34, 0x12}. Above 9999 the high byte is no
        /// longer valid BCD, since 10000 makes it 0xA0.
        /// </summary>
        public static byte[] Dec2BCD2(int input)
        {
            byte[] value=new byte[2];
            byte LSB = 0, MSB = 0;
            LSB = Dec2BCD((byte)(input % 100));
            MSB = Dec2BCD((byte)(input / 100));
            value[0] = (LSB);
            value[1] = (MSB);

            return value;
        }

        /// <summary>
        /// XOR of all bytes. An empty input gives 0.
        /// </summary>
        public static byte CheckSum(byte[] input)
        {

            byte value = 0;
            for (int i = 0; i < input.Length; i++)
            {
                value = (byte)(value ^ input[i]);
            }

            return value;
        }
        public static byte CheckSum(List<byte> input)
        {

            byte value = 0;
            for (int i = 0; i < input.Count; i++)
            {
                value = (byte)(value ^ input[i]);
            }

            return value;
        }
        
        /// <summary>
        /// Prints decimal bytes separated by spaces and ends with a newline; the stored checksum is
        /// printed as is, not recomputed.
        /// </summary>
        public override string ToString()
        {
            string show = "";
                show += type.ToString()+" ";
                show += subtype.ToString() + " ";
                show += Size.ToString() + " ";
                if (data != null)
                {
                    foreach (byte b in data)
                    {
                        show +=b.ToString()+" ";
                    }
                }
                show +=checksum.ToString()+ "\n";
            
            return show;
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits followed by two spaces; the checksum is
        /// followed by one space and a newline.
        /// </summary>
        public string ToHexString()
        {
            string show = "";
            show += string.Format("{0:X2} ", type) + " ";
            show += string.Format("{0:X2} ", subtype) + " ";
            show += string.Format("{0:X2} ", Size) + " ";
            if (data != null)
            {
                foreach (byte b in data)
                {
                    show += string.Format("{0:X2} ", b) + " ";
                }
            }
            show += string.Format("{0:X2} ", checksum) + "\n";

            return show;
        }


        public enum WheelType
        {
            I,
            II
        }

        public enum BZType
        {
            OFF,
            ON
        }

        public enum DeviceType
        {
            V131 = 0x20,
            CY500PCA = 0x30,
            CY500PCB = 0x32,
            CY500PCC = 0x33,
            CY500PCD = 0x31,
            CY500PCE = 0x36
        }
        public enum DiatanceType
        {
            Km,
            Mile
        }
        public enum HourType
        {
             H24,
             H12
        }
        public enum Tempature
        {
            C,
            F
        }
        public enum WeightType
        {
            Kg,
            LB
        }

        public enum SexType
        {
            Male,
            Female
        }
    }
}
