/*
 * Data-access, file-transfer and form helpers for a file, task and component management front end.
 * Database work goes through BL_SqlHelper with stored procedure names and SqlParameter arrays.
 * Where a status is needed, a ReturnValue-direction parameter is read after the call instead of
 * the ExecuteNonQuery result. File transfers reread AppConfig.xml from the application folder on
 * each call to get the host and the encoded FTP user and password. A host containing "localhost"
 * is served by plain file copies, and any other host by FTP in 2048-byte chunks. InsUpdate_Files
 * joins the database and server sides by recording a file and then asking a web service at the
 * same configured host to create a folder through CreatePath.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.IO;
using Microsoft.ApplicationBlocks.Data;
namespace TerrainLib
{
    public static  class BL_ERPClass
    {
        /// <summary>
        /// Each member has an explicit value from 1 to 10, so casting a member to int always gives
        /// these fixed numbers whatever order the members are listed in.
        /// </summary>
        public enum ComponentGroup
        {
            FlexiblePavements=1,
            RigidPavements=2,
            BoxCulverts=3,
            PipeCulverts=4,
            SlabCulverts=5,
            MinorBridges=6,
            MajorBridges=7,
            RoadFurniture=8,
            DrainageWorks=9,
            UnderPasses=10
        }
        /// <summary>
        /// No ReturnValue parameter is attached here, so the caller gets whatever
        /// BL_SqlHelper.ExecuteNonQuery returns rather than the procedure's RETURN status as in the
        /// methods below.
        /// </summary>
        public static int OMS_Update_PublishTag(int FID)
        {
            int IntReturnValue;
            IntReturnValue = BL_SqlHelper.ExecuteNonQuery("OMS_Update_PublishTag", new SqlParameter("@FID", FID));
            
            return IntReturnValue;
        }

        public static int InsUpdate_Files(int PID, string Method, string FileName, int UID, int FID, int Type, int IsType, string SizeVal, string Ext, int CompID,int CmpGpID)
        {
            int IntReturnValue;

            // The array holds eleven input slots and one return slot, and every index from 0 to 11
            // is filled before the call.
            SqlParameter[] sqlparam = new SqlParameter[12];
            sqlparam[0] = new SqlParameter("@PID", PID);
            sqlparam[1] = new SqlParameter("@Method", Method);
            sqlparam[2] = new SqlParameter("@FileName", FileName);
              
            sqlparam[3] = new SqlParameter("@UID", UID); 
            sqlparam[4] = new SqlParameter("@FID", FID);
            // This parameter is created with a type and then bound to the Type argument.
            sqlparam[5] = new SqlParameter("@Type", SqlDbType.BigInt); sqlparam[5].Value = Type;
            sqlparam[6] = new SqlParameter("@IsType", IsType);

            sqlparam[7] = new SqlParameter("@GCID", CmpGpID);
            sqlparam[8] = new SqlParameter("@CID", CompID);
            sqlparam[9] = new SqlParameter("@SizeVal", SizeVal);
            sqlparam[10] = new SqlParameter("@Ext", Ext);

            // With Direction set to ReturnValue, SqlClient fills this parameter with the
            // procedure's RETURN status after execution, and the name is not matched to any
            // procedure argument.
            sqlparam[11] = new SqlParameter("ReturnValue", SqlDbType.Int);
            sqlparam[11].Direction = ParameterDirection.ReturnValue;

            IntReturnValue = BL_SqlHelper.ExecuteNonQuery("OMS_InsUp_P_INOUTFile", sqlparam);
            // The return value replaces the affected-row count read above, read as a full Int32.
            IntReturnValue = Convert.ToInt32(sqlparam[11].Value);
            // Type 0 asks the service for a folder with FID 0; any other Type passes the id the
            // procedure just returned. Type is also sent to the procedure as @Type at index 5.
            if (Type == 0)
                CreatePath(PID, 0);
            else
                CreatePath(PID, IntReturnValue); 
          
            return IntReturnValue;
        
        }

        /// <summary>
        /// Places a local file under the PID's destination folder with the name Newfile. When the
        /// configured host contains "localhost", it copies the file on disk. Otherwise it uploads
        /// by FTP to OMS/OMS_DEST/PID/Newfile on that host, using the decoded credentials from
        /// AppConfig.xml. Errors from either branch reach the caller.
        /// </summary>
        public static void Upload(string filename, string Newfile, int PID)
        {
            DataSet dsconn = new DataSet();
            // The host and credentials are read from the first row of the first table in the XML
            // file, so that file must exist and hold a row with url, ftpu and ftpp columns.
            dsconn.ReadXml(Application.StartupPath + @"\AppConfig.xml");
            string strftp = dsconn.Tables[0].Rows[0]["url"].ToString();
            string strftpUsername = CrypHelper.Decode(dsconn.Tables[0].Rows[0]["ftpu"].ToString());
            string strftppass = CrypHelper.Decode(dsconn.Tables[0].Rows[0]["ftpp"].ToString());
            strftp = strftp.Replace("www.", "").Replace("WWW.", "");
            FileInfo objfile = new FileInfo(filename);
            string link = "ftp://" + strftp + "/" + objfile.Name;
            if (strftp.Contains("localhost"))
            {
                string str = "";
                try
                {
                    FileInfo Destfile = new FileInfo(filename);
                    str = "1";

                    str = "2";

                    // FileInfo.CopyTo with no overwrite flag throws if a file named Newfile
                    // already exists in the PID folder, and it also throws if that folder does not
                    // exist.
                    Destfile.CopyTo(@"E:\BRILELOR\OMS\OMS_DEST\" +PID.ToString()+@"//"+ Newfile);
                    str = "3";
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    
                }

            }
            else
            {
                FtpWebRequest reqUpload = (FtpWebRequest)WebRequest.Create(new Uri(@"ftp://" + strftp + "//OMS//OMS_DEST//" + PID.ToString() + "//" + Newfile));
                reqUpload.Credentials = new NetworkCredential(strftpUsername, strftppass);
                // KeepAlive false closes the FTP control connection after this request. UseBinary
                // true sends the bytes unchanged, with no text-mode line-ending conversion.
                reqUpload.KeepAlive = false;
                reqUpload.Method = WebRequestMethods.Ftp.UploadFile;
                reqUpload.UseBinary = true;


                // The announced length comes from the source file's size on disk when the FileInfo
                // is read, not from the number of bytes later sent.
                reqUpload.ContentLength = objfile.Length;

                int buffLength = 2048;
                byte[] buff = new byte[buffLength];
                int contentLen;
                FileStream fs = objfile.OpenRead();
                Stream strm = null;
                try
                {
                    strm = reqUpload.GetRequestStream();
                    contentLen = fs.Read(buff, 0, buffLength);
                    // Read returns 0 only at end of file, and each pass writes exactly the bytes
                    // just read. For example, a 5000-byte file goes out as 2048, 2048 and 904
                    // bytes, and the fourth Read returns 0.
                    while (contentLen != 0)
                    {
                        strm.Write(buff, 0, contentLen);
                        contentLen = fs.Read(buff, 0, buffLength);
                    }
                    strm.Close();
                    // The streams are also closed in the finally block, and an upload failure is
                    // passed on to the caller.
                    fs.Close();
                }
                catch (Exception Uploadexception)
                {
                    throw;
                }
                finally
                {
                    // Stream.Close may be called again after the close in the try block, so these
                    // calls are harmless on the success path and still release both streams when
                    // an exception occurs.
                    if (strm != null) strm.Close();
                    fs.Close();
                }
            }

            
        }

        public static void Upload_L(string filename, string Newfile)
        {
            DataSet dsconn = new DataSet();
            dsconn.ReadXml(Application.StartupPath + @"\AppConfig.xml");
            string strftp = dsconn.Tables[0].Rows[0]["url"].ToString();
            string strftpUsername = CrypHelper.Decode(dsconn.Tables[0].Rows[0]["ftpu"].ToString());
            string strftppass = CrypHelper.Decode(dsconn.Tables[0].Rows[0]["ftpp"].ToString());
            strftp = strftp.Replace("www.", "").Replace("WWW.", "");
            FileInfo objfile = new FileInfo(filename);
            string link = "ftp://" + strftp + "/" + objfile.Name;


            FtpWebRequest reqUpload = (FtpWebRequest)WebRequest.Create(new Uri(@"ftp://" + strftp + Newfile));
            reqUpload.Credentials = new NetworkCredential(strftpUsername, strftppass);
            reqUpload.KeepAlive = false;
            reqUpload.Method = WebRequestMethods.Ftp.UploadFile;
            reqUpload.UseBinary = true;


            reqUpload.ContentLength = objfile.Length;

            int buffLength = 2048;
            byte[] buff = new byte[buffLength];
            int contentLen;
            FileStream fs = objfile.OpenRead();
            Stream strm = null;
            try
            {
                strm = reqUpload.GetRequestStream();
                contentLen = fs.Read(buff, 0, buffLength);
                while (contentLen != 0)
                {
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }
                strm.Close();
                fs.Close();
            }
            catch (Exception Uploadexception)
            {
                throw;
            }
            finally
            {
                if (strm != null) strm.Close();
                fs.Close();
            }
        }

        public static string CreatePath_SpiltImg(int ImgeID, int FID, int Lvl)
        {
            string R = "";
            try
            {
                DataSet dsconn = new DataSet();
                dsconn.ReadXml(Application.StartupPath + @"\AppConfig.xml");
                // The using block disposes the proxy once the call returns or throws.
                using (ManServiceRef.slWebService proxy = new ManServiceRef.slWebService())
                {
                    proxy.Url = "http://" + dsconn.Tables[0].Rows[0]["url"].ToString().Trim() + "/man/slWebService.asmx";
                    R = proxy.CreateFolder(ImgeID, FID, Lvl); 
                } dsconn = null;
            }
            catch (Exception ex)
            {
                // Any failure while reading the config or calling the service is shown in a
                // message box and not rethrown, so the method then returns the empty initial value
                // of R.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }

            return R;

        }

        /// <summary>
        /// Calls CreateFolder(PID, FID) on the service at the configured host's
        /// /pms/aecerpwin.asmx. The reply string is discarded, and failures are only shown in a
        /// message box, so callers such as InsUpdate_Files carry on without knowing whether the
        /// folder was made.
        /// </summary>
        public static void CreatePath(int PID, int FID)
        {
            try
            {
                DataSet dsconn = new DataSet();
                dsconn.ReadXml(Application.StartupPath + @"\AppConfig.xml");
                AECERPService.AECERPWin amService = new AECERPService.AECERPWin();
                amService.Url = "http://" + dsconn.Tables[0].Rows[0]["url"].ToString().Trim() + "/pms/aecerpwin.asmx";
                string R = amService.CreateFolder(PID, FID);
                dsconn = null;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Optional filters are sent as typed parameters with no value. ADO.NET passes a parameter
        /// whose Value is null as not supplied, so the procedure's default is used. A PCID of 0 or
        /// below, or an Ext of "ALL" after trimming, leaves that filter unset. Ext must not be
        /// null, because Trim is called on it.
        /// </summary>
        public static DataSet GetFilesDetails(int PID, int FID, int IsType,int PCID, string Ext)
        {
            DataSet dsResult = new DataSet();
            SqlParameter[] sqlparam = new SqlParameter[5];
            sqlparam[0] = new SqlParameter("@PID", PID);
            sqlparam[1] = new SqlParameter("@FID", FID);
            sqlparam[2] = new SqlParameter("@isType", IsType);
            sqlparam[3] = new SqlParameter("@PCID", SqlDbType.Int); if (PCID > 0) sqlparam[3].Value = PCID; 
            // The "ALL" check is case-sensitive, so "all" is sent as a literal filter value, and
            // the untrimmed Ext is what gets sent.
            sqlparam[4] = new SqlParameter("@Ext", SqlDbType.VarChar); if (Ext.Trim() != "ALL")  sqlparam[4].Value =Ext;
            dsResult = BL_SqlHelper.ExecuteDataset("OMS_Get_Files", sqlparam);

            return dsResult;
        }

        /// <summary>
        /// Overload that fetches file details for a single FID through a separate procedure,
        /// OMS_Get_Files_ByID.
        /// </summary>
        public static DataSet GetFilesDetails(int FID)
        {
            DataSet dsResult = new DataSet();
            dsResult = BL_SqlHelper.ExecuteDataset("OMS_Get_Files_ByID", new SqlParameter("@FID", FID));

            return dsResult;
        }

        /// <summary>
        /// Fetches PID/fileName from the destination folder into filePath. Any existing local file
        /// is first made writable and deleted, because FileInfo.Delete fails on a read-only file. A
        /// localhost host is served by a disk copy and any other host by FTP download. Every
        /// exception is passed on to the caller.
        /// </summary>
        public static void Download(string filePath, string fileName, int PID)
        {
            DataSet dsconn = new DataSet();
            dsconn.ReadXml(Application.StartupPath + @"\AppConfig.xml");
            string strftp = dsconn.Tables[0].Rows[0]["url"].ToString();
            string strftpUsername = CrypHelper.Decode(dsconn.Tables[0].Rows[0]["ftpu"].ToString());
            string strftppass = CrypHelper.Decode(dsconn.Tables[0].Rows[0]["ftpp"].ToString());
            strftp = strftp.Replace("www.", "").Replace("WWW.", "");
            FileStream fs = null;
            FtpWebResponse downResponse = null;
            if (strftp.Contains("localhost"))
            {
                string str = "";
                try
                {
                    FileInfo localfile = new FileInfo(filePath);
                    str = "1";
                    if (localfile.Exists)
                    {
                        localfile.IsReadOnly = false;
                        localfile.Delete();
                    }
                    str = "2";

                    // The copy source is the same PID subfolder that Upload writes to in its
                    // localhost branch, so a file uploaded as Newfile is read back here by that
                    // name.
                    FileInfo Destfile = new FileInfo(@"E:\BRILELOR\OMS\OMS_DEST\" + PID.ToString()+@"//"+  fileName);
                    str = "3";

                    // The target was deleted just before, so this copy does not fail because a
                    // file already exists at filePath. A missing source file still throws.
                    Destfile.CopyTo(filePath);
                    
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    
                }

            }
            else
            {
                try
                {
                    FileInfo localfile = new FileInfo(filePath);
                    if (localfile.Exists)
                    {
                        localfile.IsReadOnly = false;
                        localfile.Delete();
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }


                try
                {
                   
                    // The local file is created before the FTP request is made. A request or
                    // transfer failure therefore leaves an empty or partly written file at
                    // filePath.
                    fs = new FileStream(filePath, FileMode.Create);

                    FtpWebRequest downRequest;
                    downRequest = (FtpWebRequest)WebRequest.Create(new Uri(@"ftp://" + strftp + "//OMS//OMS_DEST//" + PID.ToString() + "//" + fileName));
                    downRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                    downRequest.UseBinary = true;
                    downRequest.Credentials = new NetworkCredential(strftpUsername, strftppass);

                    downResponse = (FtpWebResponse)downRequest.GetResponse();
                    Stream downSterem = downResponse.GetResponseStream();

                    long totalBytes = downResponse.ContentLength;

                    int bufferSize = 2048;
                    int readCounter;
                    byte[] buffer = new byte[bufferSize];
                    readCounter = downSterem.Read(buffer, 0, bufferSize);
                    // The loop stops when Read returns 0 at the end of the response stream. The
                    // ContentLength read just above plays no part in stopping it.
                    while (readCounter > 0)
                    {
                        fs.Write(buffer, 0, readCounter);
                        readCounter = downSterem.Read(buffer, 0, bufferSize);
                    }

                    downSterem.Close();
                    fs.Close();

                    downResponse.Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // These closes repeat the ones in the try block, which is allowed, and they
                    // release the file and the FTP response when an exception is thrown partway
                    // through.
                    if (fs != null) fs.Close();
                    if (downResponse != null) downResponse.Close();
                }
            }
        }

        /// <summary>
        /// FTP-only download from the MAN/ClientBin/OMS_LF folder, where the remote name is the
        /// PID, an underscore and fileName. For example, PID 12 with plan.dwg fetches 12_plan.dwg.
        /// </summary>
        public static void Download_L(string filePath, string fileName, int PID)
        {
            DataSet dsconn = new DataSet();
            dsconn.ReadXml(Application.StartupPath + @"\AppConfig.xml");
            string strftp = dsconn.Tables[0].Rows[0]["url"].ToString();
            string strftpUsername = CrypHelper.Decode(dsconn.Tables[0].Rows[0]["ftpu"].ToString());
            string strftppass = CrypHelper.Decode(dsconn.Tables[0].Rows[0]["ftpp"].ToString());
            strftp = strftp.Replace("www.", "").Replace("WWW.", "");
            FileStream fs = null;
            FtpWebResponse downResponse = null;
            try
            {
                // FileMode.Create truncates an existing file instead of deleting it first as
                // Download does, so a read-only target makes this line throw.
                fs = new FileStream(filePath, FileMode.Create);

                FtpWebRequest downRequest;
                downRequest = (FtpWebRequest)WebRequest.Create(new Uri(@"ftp://" + strftp + "//MAN//ClientBin//OMS_LF//" + PID.ToString() + "_" + fileName));
                downRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                downRequest.UseBinary = true;
                downRequest.Credentials = new NetworkCredential(strftpUsername, strftppass);

                downResponse = (FtpWebResponse)downRequest.GetResponse();
                Stream downSterem = downResponse.GetResponseStream();

                long totalBytes = downResponse.ContentLength;

                int bufferSize = 2048;
                int readCounter;
                byte[] buffer = new byte[bufferSize];
                readCounter = downSterem.Read(buffer, 0, bufferSize);
                while (readCounter > 0)
                {
                    fs.Write(buffer, 0, readCounter);
                    readCounter = downSterem.Read(buffer, 0, bufferSize);
                }

                downSterem.Close();
                fs.Close();

                downResponse.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fs != null) fs.Close();
                if (downResponse != null) downResponse.Close();
            }
        }

    
        /// <summary>
        /// Passes PID, FID and FileName to OMS_InsUp_P_INOUTFile_Check and returns its RETURN
        /// status. Unlike InsUpdate_Files, no folder is requested afterwards.
        /// </summary>
        public static int InsUpdate_Files_Check(int PID, string FileName,int FID)
        {
            int IntReturnValue;

            SqlParameter[] sqlparam = new SqlParameter[4];
            sqlparam[0] = new SqlParameter("@PID", PID);
            sqlparam[1] = new SqlParameter("@FID", FID);
            sqlparam[2] = new SqlParameter("@FileName", FileName);
             
            sqlparam[3] = new SqlParameter("ReturnValue", SqlDbType.Int);
            sqlparam[3].Direction = ParameterDirection.ReturnValue;

            IntReturnValue = BL_SqlHelper.ExecuteNonQuery("OMS_InsUp_P_INOUTFile_Check", sqlparam);
            // The return value is read as Int32 as in InsUpdate_Files.
            IntReturnValue = Convert.ToInt32(sqlparam[3].Value);
            return IntReturnValue;

        }

        /// <summary>
        /// Sends FID and UID to OMS_InputFiles_Delete and returns the procedure's RETURN status,
        /// not the affected-row count.
        /// </summary>
        public static int InsUpdate_Files_Delete(int UID, int FID)
        {
            int IntReturnValue; 
            SqlParameter[] sqlparam = new SqlParameter[3];
            sqlparam[0] = new SqlParameter("@FID", FID);
            sqlparam[1] = new SqlParameter("@UID", UID);
            sqlparam[2] = new SqlParameter("ReturnValue", SqlDbType.Int);
            sqlparam[2].Direction = ParameterDirection.ReturnValue;

            IntReturnValue = BL_SqlHelper.ExecuteNonQuery("OMS_InputFiles_Delete", sqlparam);
            IntReturnValue = Convert.ToInt32(sqlparam[2].Value);
            return IntReturnValue;

        }

        public static int Update_SupportFiles(int ActFID, int SupportFID, int HeadFileID, string SizeVal)
        {
            int IntReturnValue;

            SqlParameter[] sqlparam = new SqlParameter[5];
            if (SupportFID == 0) sqlparam[0] = new SqlParameter("@SFID", SqlDbType.Int); else  sqlparam[0] = new SqlParameter("@SFID", SupportFID);
            sqlparam[1] = new SqlParameter("@AFID", ActFID); 
            if(HeadFileID ==0) sqlparam[2] = new SqlParameter("@HFID", SqlDbType.Int); else  sqlparam[2] = new SqlParameter("@HFID", HeadFileID); 
            if (SizeVal.Trim() == "")sqlparam[3] = new SqlParameter("@Size", SqlDbType.VarChar); else  sqlparam[3] = new SqlParameter("@Size", SizeVal); 
            
            
            sqlparam[4] = new SqlParameter("ReturnValue", SqlDbType.Int);
            sqlparam[4].Direction = ParameterDirection.ReturnValue;

            IntReturnValue = BL_SqlHelper.ExecuteNonQuery("OMS_UpDate_Support_File", sqlparam);
            IntReturnValue = Convert.ToInt32(sqlparam[4].Value);
            return IntReturnValue;

        }

        /// <summary>
        /// Sends one subtask row to OMS_InsUpdate_SubTasks_FromCAD and returns the RETURN status. A
        /// zero PL, PB, PD or Nos is sent with no value, so the procedure treats it as not
        /// supplied. The chainages, dates and ids are always sent as given.
        /// </summary>
        public static int CAD_InsUpdateLBDs(int SubTID, int TID, string SubTaskName, decimal PL, decimal PB, decimal PD, decimal FrmChainage, decimal ToChainage, DateTime StartDate, DateTime EndDate, int UID, int IsAct, decimal Nos, int PrjCompId, int CompId, int EleId,int IsNve)
        {

            SqlParameter[] sqlparam = new SqlParameter[18];
            sqlparam[0] = new SqlParameter("@SubTaskID", SubTID); 
            sqlparam[1] = new SqlParameter("@TaskID", TID);
            sqlparam[2] = new SqlParameter("@SubTaskName", SubTaskName);
            sqlparam[3] = new SqlParameter("@PL", SqlDbType.Decimal); if (PL != 0) sqlparam[3].Value = PL; 
            sqlparam[4] = new SqlParameter("@PB", SqlDbType.Decimal); if (PB != 0) sqlparam[4].Value = PB; 
            sqlparam[5] = new SqlParameter("@PD", SqlDbType.Decimal); if (PD != 0) sqlparam[5].Value = PD; 
            sqlparam[6] = new SqlParameter("@FrmChainage", FrmChainage);
            sqlparam[7] = new SqlParameter("@ToChainage", ToChainage);
            sqlparam[8] = new SqlParameter("@StartDate", StartDate);
            sqlparam[9] = new SqlParameter("@EndDate", EndDate);
            sqlparam[10] = new SqlParameter("@UserID", UID);
            sqlparam[11] = new SqlParameter("@IsActive", IsAct);
            sqlparam[12] = new SqlParameter("@Nos", SqlDbType.Decimal); if (Nos != 0) sqlparam[12].Value = Nos; 
            sqlparam[13] = new SqlParameter("@PrjCompId", PrjCompId);
            sqlparam[14] = new SqlParameter("@CompId", CompId);
            sqlparam[15] = new SqlParameter("@EleId", EleId);
            sqlparam[16] = new SqlParameter("@ISNve", IsNve);
            sqlparam[17] = new SqlParameter("ReturnValue", SqlDbType.Int);
            sqlparam[17].Direction = ParameterDirection.ReturnValue;

            BL_SqlHelper.ExecuteNonQuery("OMS_InsUpdate_SubTasks_FromCAD", sqlparam);
            return Convert.ToInt32(sqlparam[17].Value);
        }

        /// <summary>
        /// Sends the whole subtask set as one XML string instead of one call per row. The returned
        /// 1 only means ExecuteNonQuery finished without throwing, because no RETURN status is
        /// read.
        /// </summary>
        public static int CAD_InsUpdateLBDs_XML(int TID, int UID, int PrjCompId, int CompId, dstemp ds, int TaskiD, int IsT)
        {
             
            SqlParameter[] sqlparam = new SqlParameter[6];          
            sqlparam[0] = new SqlParameter("@UserID", UID);
            sqlparam[1] = new SqlParameter("@PrjCompId", PrjCompId);
            sqlparam[2] = new SqlParameter("@CompId", CompId);
            // Clearing Namespace before GetXml makes the XML carry no namespace. The change is
            // made on the caller's own dataset and stays in place after the call.
            ds.Namespace = "";
            sqlparam[3] = new SqlParameter("@SubTasks", ds.GetXml());
            sqlparam[4] = new SqlParameter("@TaskID", TaskiD);
            sqlparam[5] = new SqlParameter("@IsT", IsT);
            BL_SqlHelper.ExecuteNonQuery("OMS_InsUpdate_SubTasks_FromCAD_XML", sqlparam);
            return Convert.ToInt32(1);
        }

        public static void BackUpRestore()
        {
            string DumpPath="";
              System.Diagnostics.Process.Start(@"C:\Program Files\MySQL\MySQL Server 5.5\bin\mysql.exe", "-u user -p**** < \"" + DumpPath + "\"");
          
              System.Diagnostics.Process process = new System.Diagnostics.Process();
              process.StartInfo.FileName = @"C:\Program Files\MySQL\MySQL Server 5.5\bin\mysql.exe";
              process.StartInfo.UseShellExecute = false;
              process.StartInfo.WorkingDirectory = @"C:\Program Files\MySQL\MySQL Server 5.5\bin\";
              process.StartInfo.Arguments = "-u user -p**** PIEx < \"" + DumpPath + "\"";
              process.StartInfo.RedirectStandardInput = false;
              process.StartInfo.RedirectStandardOutput = false;
              process.Start();
              process.WaitForExit();
               
              process.Close();
           
        }
        #region new
        public static DataSet GetElementsByCopmID(int AppID,int TypeID,int PrjCompID,int PID)
        {
            DataSet ds = new DataSet();
            ds = BL_SqlHelper.ExecuteDataset("OMS_GetElementConfigCopmWise",
                                              new SqlParameter("@CID", AppID),
                                              new SqlParameter("@TID", TypeID),
                                              new SqlParameter("@PrjComID", PrjCompID),
                                              new SqlParameter("@PID", PID));
            return ds;
        }

        

        public static DataSet OMS_GetandSetDefaultsforCADEle(int AppID, int PrjCompID)
        {
            DataSet ds = new DataSet();
            ds = BL_SqlHelper.ExecuteDataset("OMS_GetandSetDefaultsforCADEle",
                                              new SqlParameter("@AppId", AppID),
                                              new SqlParameter("@CompId", PrjCompID)
                                              );
            return ds;
        }
       


        public enum CAD_Application
        {
            AECCutFill = 15,
            AECBuildings = 16,
            AECCuvets = 17,
            AECBridges = 18,
            AECSlope = 19,
            AECRoads = 20,
            AECTerrain = 21,
            AECReBar = 22,
            AECFWork = 23,
            AECCuvets_Pipe = 24,
            AECCuvets_Box = 25,
            ASSET = 27
        }

        public static void GetComponentsByCopmGrID(int GrID, ComboBox cmb,string FstVal,int TypeVal,int PID)
        {
            SqlParameter[] sqlparm = new SqlParameter[2];
            sqlparm[0] = new SqlParameter("@CID", SqlDbType.Int); if (GrID > 0)  sqlparm[0].Value = GrID;
            if (PID == 0) sqlparm[1] = new SqlParameter("@PID", SqlDbType.Int); else sqlparm[1] = new SqlParameter("@PID", PID);

              
            FillComboBox(BL_SqlHelper.ExecuteDataset("OMS_CAD_ProjectComponents", sqlparm), "PrjCompId", "CompName", cmb,FstVal,TypeVal); 
    
        }

        public static void GetComponents(ComboBox cmb, string FstVal, int TypeVal, int PID)
        {
            SqlParameter[] sqlparm = new SqlParameter[1];
            // Any PID of 0 or below leaves @ProjectID without a value, so the procedure default
            // applies.
            sqlparm[0] = new SqlParameter("@ProjectID", SqlDbType.Int); if (PID > 0) sqlparm[0].Value = PID;
            FillComboBox(BL_SqlHelper.ExecuteDataset("OMS_GetComponents", sqlparm), "CompId", "Component", cmb, FstVal, TypeVal);
        }

        /// <summary>
        /// Binds the first table of dsSect to the combo box. When Type is 0, a placeholder row is
        /// first put at index 0 with value 0 and the text fstvalue. For example, rows (5, A) and
        /// (7, B) with fstvalue "--Select--" show as "--Select--", A, B, and the placeholder's
        /// value is 0. Any other Type binds the rows as returned. The value column must accept the
        /// value 0.
        /// </summary>
        public static void FillComboBox(DataSet dsSect, string ValuNo, string DispNo, ComboBox CmbName, string fstvalue, int Type)
        {
            DataTable dtSect = new DataTable();
            if (Type == 0)
            {
                
                DataRow dr = dsSect.Tables[0].NewRow();
                dr[ValuNo] = 0;
                dr[DispNo] = fstvalue;
                dsSect.Tables[0].Rows.InsertAt(dr, 0);
                // AcceptChanges marks the inserted row as unchanged, so later change tracking on
                // the bound table does not report it as an added row.
                dsSect.AcceptChanges();
            }
            dtSect = dsSect.Tables[0];
            CmbName.DataSource = dtSect;
            CmbName.ValueMember = ValuNo;
            CmbName.DisplayMember = DispNo;
            // Only the local reference is cleared, and the table stays bound to the combo box.
            dsSect = null;
        }

        public static DataSet GetmasterTask()
        {
            DataSet ds = new DataSet();
            ds = BL_SqlHelper.ExecuteDataset("OMS_GetMasterTask");           
            return ds;
        }

        public static DataSet GetElements(int AppID)
        {
            DataSet ds = new DataSet();
            ds = BL_SqlHelper.ExecuteDataset("OMS_GetElementsByID", new SqlParameter("@AID", AppID));
            return ds;
        }

        public static DataSet GetProjectTasksElements(int PID)
        {
            DataSet ds = new DataSet();
            ds = BL_SqlHelper.ExecuteDataset("OMS_GetTasksforElemntMap", new SqlParameter("@ProjectId", PID));
            return ds;
        }

        


         
        
        #endregion

        #region CostEdit
        /// <summary>
        /// Writes one component-wise element configuration through
        /// OMS_InsUpdateElementConfigCopmWise and returns the procedure's RETURN status from the
        /// ReturnValue parameter.
        /// </summary>
        public static int CAD_InsUpdateComponentWiseConfig(int CID, int EID, int TID, string Remaarks, int IsAct, int UID)
        {

            SqlParameter[] sqlparam = new SqlParameter[7];
            sqlparam[0] = new SqlParameter("@CID", CID);
            sqlparam[1] = new SqlParameter("@EID ", EID);
            sqlparam[2] = new SqlParameter("@TID ", TID);
            sqlparam[3] = new SqlParameter("@Remarks ", Remaarks);
            sqlparam[4] = new SqlParameter("@UID  ", UID);
            sqlparam[5] = new SqlParameter("@isAct  ", IsAct);
            sqlparam[6] = new SqlParameter("ReturnValue", SqlDbType.Int);
            sqlparam[6].Direction = ParameterDirection.ReturnValue;
            BL_SqlHelper.ExecuteNonQuery("OMS_InsUpdateElementConfigCopmWise", sqlparam);
            return Convert.ToInt32(sqlparam[6].Value);

            
        }
        #endregion


        /// <summary>
        /// Splits Date on '/' with empty parts dropped and takes year, month and day by position
        /// according to Format. For example, with DayMonthYear, "a/b/c" gives year c, month b and
        /// day a, and "a//b/c" gives the same result. Years are used as written, so "5" means year
        /// 5. An empty string, a null Date, fewer than three parts, non-numeric parts, out-of-range
        /// values or an unlisted Format all return the default DateTime.
        /// </summary>
        public static DateTime ConvertToDate(string Date, DateFormat Format)
        {
            DateTime Converted;
            Converted = new DateTime();
            try
            {
                // A null Date passes this check and then throws on Split. The catch below absorbs
                // that, so the result is the default DateTime.
                if (Date != "")
                {
                    switch (Format)
                    {
                        case DateFormat.DayMonthYear:
                            Converted = new DateTime(Convert.ToInt32(Date.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries)[2]),
                                                     Convert.ToInt32(Date.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries)[1]),
                                                     Convert.ToInt32(Date.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries)[0]));
                            break;
                        case DateFormat.MonthDayYear:
                            Converted = new DateTime(Convert.ToInt32(Date.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries)[2]),
                                                     Convert.ToInt32(Date.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries)[0]),
                                                     Convert.ToInt32(Date.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries)[1]));
                            break;
                        case DateFormat.YearMonthDay:
                            Converted = new DateTime(Convert.ToInt32(Date.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries)[0]),
                                                     Convert.ToInt32(Date.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries)[1]),
                                                     Convert.ToInt32(Date.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries)[2]));
                            break;
                    }
                }
            }
            catch
            {
                //do nothing
            }
            return Converted;
        }

        /// <summary>
        /// The members have no explicit values, so they are 0, 1 and 2 in the listed order.
        /// </summary>
        public enum DateFormat
        {
            DayMonthYear,
            MonthDayYear,
            YearMonthDay
        }

        public static int InsUpdate_Elements(int AID, string EName)
        {
            int IntReturnValue;

            SqlParameter[] sqlparam = new SqlParameter[3];
            sqlparam[0] = new SqlParameter("@FID", AID);
            sqlparam[1] = new SqlParameter("@EName", EName);
            sqlparam[2] = new SqlParameter("ReturnValue", SqlDbType.Int);
            sqlparam[2].Direction = ParameterDirection.ReturnValue;

            IntReturnValue = BL_SqlHelper.ExecuteNonQuery("OMS_InsUpDate_Elements", sqlparam);
            // The return value is read as a full Int32 here as well.
            IntReturnValue = Convert.ToInt32(sqlparam[2].Value);
            return IntReturnValue;

        }
    }
      
}
