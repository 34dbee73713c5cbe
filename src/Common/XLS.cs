/*
 * Writes Excel files with NPOI. One method fills a template .xlsx read from a stream with rows
 * from a DataTable, and the other turns delimited text into a new .xls sheet. Both store a cell as
 * a number when its text parses as a double and as text otherwise. Both write the workbook to
 * fileName and overwrite any existing file.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.Data;
using System.IO;

namespace PCComm.Common
{
   public static class XLS
    {

        public static void FillDraftAndSaveSheet(Stream filestream, DataTable dataTable, string fileName)
        {

            XSSFWorkbook book = new XSSFWorkbook(filestream);
            ISheet sheet = book.GetSheetAt(0);

            // Rows 0 and 1 belong to the template, so data starts at the third row.
            int rowIndex = 2;//draft defined
            foreach (DataRow row in dataTable.Rows)
            {
                IRow headerRow = sheet.CreateRow(rowIndex);
                // Each DataRow needs at least nine items; DBNull values become empty strings.
                string id = row.ItemArray[0].ToString();
                string channel = row.ItemArray[1].ToString();
                string data = row.ItemArray[2].ToString();
                string value = row.ItemArray[3].ToString();
                string unit = row.ItemArray[4].ToString();
                string zbiornik = row.ItemArray[5].ToString();

                string zbiornikiPP = row.ItemArray[6].ToString();
  
                string lt = row.ItemArray[7].ToString();
                string serial = row.ItemArray[8].ToString();

                // Columns do not follow the DataTable order: channel is written to both column 6
                // and column 7, lt goes to column 11, and columns 9 and 10 are left untouched.
                IsertValueIntoCell(id, headerRow, 0);
                IsertValueIntoCell(data, headerRow, 1);
                IsertValueIntoCell(value, headerRow, 2);
                IsertValueIntoCell(unit, headerRow, 3);
                IsertValueIntoCell(zbiornik, headerRow, 4);
                IsertValueIntoCell(zbiornikiPP, headerRow, 5);
                IsertValueIntoCell(channel, headerRow, 6);
                IsertValueIntoCell(channel, headerRow, 7);
                IsertValueIntoCell(serial, headerRow, 8);                
                IsertValueIntoCell(lt, headerRow, 11);

                rowIndex++;
            }


            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                book.Write(fs);
            }
        }


        private static void IsertValueIntoCell(string val, IRow row, int index)
        {
            // Parsing uses the current culture, so whether text like 3,5 becomes a number depends
            // on the machine's settings.
            if (double.TryParse(val, out double value))
            {
                row.CreateCell(index).SetCellValue(value);
            }
            else
            {
                row.CreateCell(index).SetCellValue(val);
            }

        }

        public static void CreateAndSaveSheet(string daneCSV, string separator,string nazwaArkusza, string fileName)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(nazwaArkusza);

            int numerWiersza = 0;
            string wiersz = "";
            // Only text that ends in a newline is written; anything after the last newline is
            // dropped. Rows keep their line order, starting at row 0.
            while (daneCSV.IndexOf("\n") > -1)
            {
                wiersz = daneCSV.Substring(0, daneCSV.IndexOf("\n"));
                daneCSV = daneCSV.Substring(daneCSV.IndexOf("\n") + 1,
                      daneCSV.Length - (daneCSV.IndexOf("\n") + 1));

                // Each character of separator is its own delimiter, so ";," splits on both
                // characters.
                string[] kolumny = wiersz.Split(separator.ToCharArray());
                var headerRow = sheet.CreateRow(numerWiersza);
                for (int i = 0; i < kolumny.Length; i++)
                {
                    headerRow.CreateCell(i).SetCellValue(kolumny[i]);
                    if (double.TryParse(kolumny[i], out double val))
                        headerRow.CreateCell(i).SetCellValue(val);
                    else headerRow.CreateCell(i).SetCellValue(kolumny[i]);
                }
                numerWiersza++;
            }
            

            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                book.Write(fs);
            }
            
        }
    }
}
