/*
 * Keeps one shared logo image and its file name, read from and written to the file-attachment
 * record whose record type is "Logo". Reading Image calls LoadLogo on first use, while the field
 * is still null. Save updates the existing Logo record, or adds one if none exists, storing the
 * image as PNG bytes.
 */
using System;
using TelreRo.Common.DAL;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace TelreRo.Common.BLL
{
   public  static class CompanyLogo
    {
        /// <summary>
        /// Shared by all callers. It stays null until a load decodes an image or a caller assigns
        /// the property.
        /// </summary>
        private static Image image;
        public static Image Image
        {
            get
            {
                // If no Logo row exists or its bytes are not an image, the field stays null, so
                // every later read queries the database again.
                if (null == image)
                {
                    LoadLogo();
                }
                return CompanyLogo.image;
            }
            set { CompanyLogo.image = value; }
        }
        private static string logoName;
        public static string LogoName
        {
            get { return CompanyLogo.logoName; }
            set { CompanyLogo.logoName = value; }
        }
        public static void LoadLogo()
        {
            FileAttachments tblLogo = new FileAttachments(TelreRoDatabase.ConnectionString);
            tblLogo.Where.RecordType.Value = "Logo";
            tblLogo.Where.RecordType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            // Load returns false when no row matches, and then LogoName and Image keep their
            // earlier values.
            if (tblLogo.Query.Load())
            {
                LogoName = tblLogo.FileName;
                MemoryStream inMemoryStream = new MemoryStream(tblLogo.FileData);
                try
                {
                    // FromStream throws ArgumentException when the bytes are not a readable image.
                    // That exception is ignored and Image keeps its earlier value.
                    Image = System.Drawing.Image.FromStream(inMemoryStream);
                }
                catch (ArgumentException)
                {
                    //Not an image
                }
            }
            
        }
        public static  void Save()
        {
            FileAttachments tblLogo = new FileAttachments(TelreRoDatabase.ConnectionString);
            tblLogo.Where.RecordType.Value = "Logo";
            tblLogo.Where.RecordType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            if (!tblLogo.Query.Load())
            {
                // A new Logo row is created with Record_ID -1 when none was found.
                tblLogo.AddNew();
                tblLogo.RecordType = "Logo";
                tblLogo.Record_ID = -1;
            }
            MemoryStream inMemoryStream = new MemoryStream();
            try
            {
                // Reads the field, not the property, so saving never triggers a load. A null image
                // lands in the catch, which nulls FileData.
                image.Save(inMemoryStream, ImageFormat.Png);
            }
            catch (NullReferenceException)
            {
                tblLogo.SetColumnNull(FileAttachments.ColumnNames.FileData);
                tblLogo.FileName = string.Empty;
            }
            if(null != inMemoryStream)
                tblLogo.FileData = inMemoryStream.GetBuffer();
            // Runs after the catch, so LogoName replaces the empty file name set there.
            tblLogo.FileName = LogoName;
            tblLogo.Save();
        }
    }

}
