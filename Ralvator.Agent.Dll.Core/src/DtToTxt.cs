/*
 * Writes a DataTable to a text file as comma-separated, double-quoted lines. createTxt gets one
 * header line of column names and one line per row from GetStringLine. It then deletes any
 * existing file at the path and writes the header followed by the rows in row order.
 */
using System;
using System.Data;
using System.Text;
using System.IO;

namespace Ralvator.Agent.Dll.Core
{
	/// <summary>
	/// DtToTxt에 대한 요약 설명입니다.
	/// </summary>
	public class DtToTxt
	{
		/// <summary>
		/// Text 파일로 생성합니다.  1차원적인 Data Table만 가능
		/// </summary>
		/// <param name="strFileName">생성할 Text 파일의 파일명  + extension(.txt)</param>
		/// <param name="dt">Data Table</param>
		public void createTxt( string strFileName, DataTable dt)
		{		
			FileInfo fi = null;
			StreamWriter oWriter = null;
			
			try
			{			
				string strCreate;
				string[]  arrInsert;
				
				this.GetStringLine(dt, out strCreate, out arrInsert);
								
				fi = new FileInfo(strFileName);
				if (fi.Exists)
				{
					fi.Delete();
				}					
				
				// CreateText opens a new UTF-8 writer on the path; the finally block disposes it
				// even when a write throws.
				oWriter = fi.CreateText();
				oWriter.WriteLine(strCreate);
				
				for (int i=0; i<arrInsert.Length; i++)
				{
					oWriter.WriteLine(arrInsert[i]);
				}

				oWriter.Flush();
				
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				
				if (fi != null)
				{	fi = null;	}
				
				if (oWriter != null)
				{
					oWriter.Dispose();
					oWriter = null;
				}		
			}			
		}
		
		/// <summary>
		/// Array를 return합니다.  rows갯수만큼  arrInsert에 담긴다.
		/// </summary>
		/// <param name="dt">Data Table</param>
		/// <param name="strCreate">out STRING 쿼리</param>
		/// <param name="arrInsert">out Array 쿼리</param>
		private void GetStringLine(DataTable dt, out string strCreate, out string[] arrInsert)
		{
			StringBuilder sbCreate = null;
			StringBuilder sbInsert = null;
			string[] arrInsertTemp = null;	

			try
			{
				sbCreate = new StringBuilder();
				sbInsert = new StringBuilder();
				arrInsertTemp = new string[dt.Rows.Count];	
				
				for (int i = 0; i < dt.Columns.Count; i++)
				{
					// Each name gets a comma before it, except the first, then a space and the
					// quoted name, so columns A and B give the header line  "A", "B" with a
					// leading space.
					sbCreate.AppendFormat("{0} {1}", 
						i == 0 ? "" : "," , "\"" + dt.Columns[i].ToString() + "\"");
				}
				
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// The builder is reused for every row, so it is emptied first; otherwise each
					// line would also carry all earlier rows.
					sbInsert.Remove(0, sbInsert.Length);

					for(int j=0; j<dt.Columns.Count; j++)
					{
						sbInsert.AppendFormat("{0} {1}", 
							j == 0 ? "" : "," , "\"" + dt.Rows[i][j].ToString() + "\"" );
					
					}
					// arrInsertTemp has one slot per row, filled in row order, so createTxt writes
					// the rows in the table's order.
					arrInsertTemp[i] = sbInsert.ToString();

				}	
		
			}
			catch
			{
			}
			finally
			{
				if (sbInsert != null)
				{	sbInsert = null;	}
			}				

			strCreate  = sbCreate.ToString();
			arrInsert  = arrInsertTemp;

			sbCreate= null; arrInsertTemp = null;
			
		}
	}
}
