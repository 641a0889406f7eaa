/*
 * Moves files and folder listings between the host and a device. Each method builds a file
 * request, sends it through the device handler and throws on any non-OK reply. Writes and reads
 * travel in blocks of at most 60000 bytes, and each block carries a byte offset that advances by
 * the count the device reports. Progress goes to the optional log model, or to the console when
 * there is none. The list and write methods reject a null handler up front; the read and delete
 * methods call the handler directly.
 */
using System;
using System.Collections.Generic;
using Brimeto.Xnp.Wrapper;
using Brimeto.Core.FileTransfer;
using Brimeto.Types;
using System.IO;
using Brimeto.Xnp.Common.Models;

namespace Brimeto.Xnp.Common.HelpClasses
{
    public class FileTransferDevice
    {
        /// <summary>
        /// Optional sink; when it is null, Log falls back to Console.WriteLine.
        /// </summary>
        ILogModel _logModel = null;
        IXnpDeviceHandler _device;


        public FileTransferDevice(IXnpDeviceHandler device, ILogModel logModel) 
        { 	
            _device = device;   // Device to use for file transfer operations
            _logModel = logModel;
        }

        /// <summary>
        /// Each call assigns a new LogMessage with LogFormat.None to the model's LogString.
        /// </summary>
        private void Log(string message)
        {
            if (_logModel != null)
            {
                _logModel.LogString = new LogMessage(message, LogFormat.None);
            }
            else
            {
                Console.WriteLine(message);
            }
        }

        /// <summary>
        /// Asks the device for the file names in one folder of fileArea and appends each one to the
        /// caller's list. The list is neither cleared first nor deduplicated.
        /// </summary>
        public void ListFiles(FileArea fileArea, string folder, List<string> fileList)
        {
            if (_device == null)
            {
                throw new Exception("No valid/registered device handler present for selected device.");
            }

            ListFiles_Request req = new ListFiles_Request(fileArea, folder);
            ListFiles_Response resp;
            IRequestInfo retCode = _device.SendRequest<ListFiles_Response>(req, out resp);

            if (!retCode.IsOk)
            {
                throw new Exception("ListFiles: FileOpen_Request failed " + retCode);
            }

            foreach (TStringA file in resp.Files)
            {
                fileList.Add(file);
            }
        }

        /// <summary>
        /// Same pattern as ListFiles, but it always passes an empty folder argument.
        /// </summary>
        public void ListFolders(FileArea fileArea, List<string> folderList)
        {
            if (_device == null)
            {
                throw new Exception("No valid/registered device handler present for selected device.");
            }

            ListFolders_Request req = new ListFolders_Request(fileArea, "");
            ListFolders_Response resp;
            IRequestInfo retCode = _device.SendRequest<ListFolders_Response>(req, out resp);

            if (!retCode.IsOk)
            {
                throw new Exception("ListFolders: FileOpen_Request failed " + retCode);
            }

            foreach (TStringA folder in resp.Folders)
            {
                folderList.Add(folder);
            }
        }

        /*!
         *	WriteFileToDevice - Read file from host and write to managed file on device. 
         * 
         */
        public void WriteFileToDevice(FileArea fileArea, string fileName, BinaryReader fileReader)
        {
            if (_device == null)
            {
                throw new Exception("No valid/registered device handler present for selected device.");
            }
            // The full stream length is taken as the byte count, so the reader is expected to
            // start at position 0.
            long fileSize = fileReader.BaseStream.Length;

            // Current offset (position in data stream to write to)
            // Used when writing subsequent data portions of the file
            TU32 currentOffset = 0;

            Log("WriteFileToDevice: " + fileName + " size: " + fileSize);
            // Reused on every pass; each ReadBytes result replaces its Data.
            TBlob fileData = new TBlob(new byte[60000]);

            // Sends one block per pass until nothing remains, so a zero-length file sends no
            // request. The reader is closed only after the loop ends normally, so an exception
            // leaves the caller to close it.
            while (fileSize > 0)
            {
                // Worked example: a 130000-byte file goes out as 60000, 60000 and 10000 bytes, at
                // offsets 0, 60000 and 120000.
                long count = ((fileSize >= 60000) ? 60000 : fileSize);
                fileData.Data = fileReader.ReadBytes((int)count);
                int numToRead = (int)count;
                WriteFile_Request req = new WriteFile_Request((TU32)numToRead, fileData, fileArea, fileName, currentOffset);
                WriteFile_Response response;
                IRequestInfo retCode = _device.SendRequest<WriteFile_Response>(req, out response);
                if (!retCode.IsOk)
                {
                    throw new Exception("WriteFileToDevice: FileWrite_Request failed " + retCode);
                }

                if (retCode.IsOk)
                {
                    Log("WriteFileToDevice: - FileWrite_Response: " + retCode + "Nr bytes written: " + response.Count);
                    // The remaining size drops by the block length sent, while the next offset
                    // comes from the device's reported count.
                    fileSize = fileSize - count;
                    currentOffset = (TU32)((int)currentOffset + (int)response.Count);
                    Log("WriteFileToDevice: bytes left to process: " + fileSize);
                }
            }

            // Close file used for reading
            fileReader.Close();
            Log("WriteFileToDevice: total number of bytes written = " + currentOffset + "\n");
        }

        /*!
         *	ReadFileFromDevice - Read managed file from device and write it to host. 
         * 
         */
        public void ReadFileFromDevice(FileArea fileArea, string fileName, BinaryWriter fileWriter)
        {
            // Every request asks for a full block, and a reply shorter than that ends the read.
            TU32 numToRead = 60000;
            IRequestInfo retCode;
            TU32 numActuallyRead;
            // Current offset (position in data stream to read from/write to)
            // Used when writing subsequent data portions of the file
            TU32 currentOffset = 0;

            // At least one request is always sent. A 130000-byte file reads 60000, 60000, then
            // 10000 bytes and stops. A file of exactly 120000 bytes needs a third reply shorter
            // than 60000 before the loop ends.
            do
            {
                ReadFile_Request rdReq = new ReadFile_Request(
                    numToRead, fileArea, fileName, currentOffset);
                ReadFile_Response response;
                retCode = _device.SendRequest<ReadFile_Response>(rdReq, out response);
                if (retCode.IsOk)
                {
                    Log("ReadFileFromDevice: - FileRead_Response: " + retCode);
                    // Blocks are written to the host in reply order; the writer is neither flushed
                    // nor closed here.
                    fileWriter.Write(response.Buffer.Data);
                    numActuallyRead = response.Count;
                    currentOffset = (TU32)((int)currentOffset + (int)numActuallyRead);
                }
                else
                {
                    throw new Exception("ReadFileFromDevice: FileRead_Request failed " + retCode);
                }
            }
            while (numActuallyRead == numToRead);
            Log("ReadFileFromDevice: total number of bytes read = " + currentOffset + "\n");
        }

        /// <summary>
        /// Sends a single delete request and throws on any non-OK reply.
        /// </summary>
        public void DeleteFileFromDevice(FileArea fileArea, string fileName)
        {
            DeleteFile_Request delReq = new DeleteFile_Request(fileArea, fileName);
            DeleteFile_Response response;
            IRequestInfo retCode = _device.SendRequest<DeleteFile_Response>(delReq, out response);

            if (retCode.IsOk)
            {
                Log("DeleteFileFromDevice: - FileRead_Response: " + retCode);
            }
            else
            {
                throw new Exception("DeleteFileFromDevice: FileRead_Request failed " + retCode);
            }
            Log("DeleteFileFromDevice: Deleted file " + fileArea + "\\" + fileName + "\n");
        }
    }
}
