/*
 * Reads, writes and clears device variables through an IXnpDeviceHandler, and lists the variable
 * types known to DeviceSetupHelper. The get methods parse the reply blob into the caller's
 * VariableType object. The commit and store methods serialize each item's variable and send all of
 * them in one request, while the clear methods send only ids. Each outcome is reported through the
 * LogMessage event, one line per variable on success, with property values rendered by reflection.
 * A missing handler throws, except in the id-list methods, which log and return.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Brimeto.Types;
using Brimeto.Core.Variables;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Wrapper.Reflection;
using Brimeto.Xnp.Wrapper;
using System.Reflection;

namespace Brimeto.Xnp.Common.HelpClasses
{
    #region Enums

    #endregion

    public class VariableHandler
    {
        #region Private members




        #endregion

        #region Public methods

        public VariableHandler()
        {
        }

        #region Logging
        /// <summary>
        /// The only log output; when there are no subscribers, Log drops the message.
        /// </summary>
        public event EventHandler<Message> LogMessage;


        #endregion Logging

        /// <summary>
        /// Appends a VariableItem for each registered type whose interface id matches; 255 matches
        /// all of them. The name is the last dot-separated part of the variable's ToString, e.g.
        /// "A.B.SpeedVar" gives "SpeedVar". The list is not cleared first.
        /// </summary>
        public void FindVariables(int inferfaceId, IList<VariableItem> list)
        {

            foreach (KeyValuePair<ushort, VariableType> variableTypePair in DeviceSetupHelper.Variables)
            {
                VariableType v = variableTypePair.Value;
                if (inferfaceId == 255 || v.Func_InterfaceId == inferfaceId)
                {
                    string[] vartype = v.ToString().Split('.');
                    VariableItem vi = new VariableItem(v.Variable_Id, vartype[vartype.GetLength(0) - 1], v);
                    vi.Description = GetVariableDescription(v.GetType());
                    list.Add(vi);
                }
            }
        }

        #region PVAR

        /// <summary>
        /// Overload that discards the typed response.
        /// </summary>
        public IRequestInfo PVarGet(IXnpDeviceHandler deviceHandler, TU16 id, ref VariableType var)
        {
            PVarGet_Response r;
            return PVarGet(deviceHandler, id, ref var, out r);
        }

        /// <summary>
        /// On success the blob bytes are parsed into the object var already refers to, so var must
        /// be a non-null instance of the matching type; the reference itself is never replaced.
        /// resp is the reply cast with as. On failure var is left untouched.
        /// </summary>
        public IRequestInfo PVarGet(IXnpDeviceHandler deviceHandler, TU16 id, ref VariableType var, out PVarGet_Response resp)
        {
            if (deviceHandler == null)
            {
                throw new Exception("Trying to call PVarGet without valid/registered ImClient");
            }
            PVarGet_Request request = new PVarGet_Request(id);
            IResponseData rr;
            // The untyped SendRequest overload is used here, so the reply is cast to the response
            // type afterwards.
            IRequestInfo reqInfo = deviceHandler.SendRequest(request, out rr);
            resp = rr as PVarGet_Response;
            // A single space separates the request info from the variable dump in the log line,
            // and it stays alone on failure.
            string str = " ";
            if (reqInfo.IsOk)
            {
                var.ParseBinaryStream(new BinaryReader(new MemoryStream((byte[])resp.Variable.Data)), 1);
                WriteVariableToString(var, ref str);
            }
            Log(reqInfo.ToString() + str);
            return reqInfo;
        }

        /// <summary>
        /// Same flow as PVarGet for the TVar request, without handing back the response.
        /// </summary>
        public IRequestInfo TVarGet(IXnpDeviceHandler deviceHandler, TU16 id, ref VariableType var)
        {
            if (deviceHandler == null)
            {
                throw new Exception("Trying to call TVarGet without valid/registered ImClient");
            }
            TVarGet_Request request = new TVarGet_Request(id);
            IResponseData rr;
            IRequestInfo reqInfo = deviceHandler.SendRequest(request, out rr);
            TVarGet_Response resp = rr as TVarGet_Response;
            string str = " ";
            if (reqInfo.IsOk)
            {
                var.ParseBinaryStream(new BinaryReader(new MemoryStream((byte[])resp.Variable.Data)), 1);
                WriteVariableToString(var, ref str);
            }
            Log(reqInfo.ToString() + str);
            return reqInfo;
        }

        #endregion PVAR

        #region COMMIT

        /// <summary>
        /// Packs every item into one request as a TVariable built from its Variable_Id and
        /// serialized bytes. varList is enumerated again for logging, so it must yield the same
        /// items both times. An empty list still sends a request, with an empty array.
        /// </summary>
        public IRequestInfo PtVarCommit(IXnpDeviceHandler deviceHandler, IEnumerable<VariableItem> varList)
        {
            if (deviceHandler == null)
            {
                throw new Exception("Trying to call PtVarCommit without valid/registered ImClient");
            }
            TArray<TVariable> arr = new TArray<TVariable>();
            foreach (VariableItem item in varList)
            {
                // A fresh stream for each item means each blob holds exactly one variable's bytes.
                MemoryStream res = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(res);
                item.Variable.ToBinaryStream(writer);
                TBlob blob = new TBlob(res.ToArray());
                TVariable tv = new TVariable((TU8)25, item.Variable.Variable_Id, blob);
                arr.Add(tv);
            }
            PtVarCommit_Request request = new PtVarCommit_Request(arr);
            string str;
            {
                {
                    IResponseData rr;
                    IRequestInfo reqInfo = deviceHandler.SendRequest(request, out rr);
                    if (reqInfo.IsOk)
                    {
                        // One log line per variable, showing the values that were sent.
                        foreach (VariableItem item in varList)
                        {
                            str = " ";
                            WriteVariableToString(item.Variable, ref str);
                            Log(reqInfo.ToString() + str);
                        }
                    }
                    else
                    {
                        Log(reqInfo.ToString());
                    }
                    return reqInfo;
                }
            }
        }

        /// <summary>
        /// Same serialization and logging as PtVarCommit, sent as a TVarCommit request.
        /// </summary>
        public IRequestInfo TVarCommit(IXnpDeviceHandler deviceHandler, IEnumerable<VariableItem> varList)
        {
            if (deviceHandler == null)
            {
                throw new Exception("Trying to call TVarCommit without valid/registered ImClient");
            }
            TArray<TVariable> arr = new TArray<TVariable>();
            foreach (VariableItem item in varList)
            {
                MemoryStream res = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(res);
                item.Variable.ToBinaryStream(writer);
                TBlob blob = new TBlob(res.ToArray());
                TVariable tv = new TVariable((TU8)25, item.Variable.Variable_Id, blob);
                arr.Add(tv);
            }
            TVarCommit_Request request = new TVarCommit_Request(arr);
            string str;
            {
                {
                    IResponseData rr;
                    IRequestInfo reqInfo = deviceHandler.SendRequest(request, out rr);
                    if (reqInfo.IsOk)
                    {
                        foreach (VariableItem item in varList)
                        {
                            str = " ";
                            WriteVariableToString(item.Variable, ref str);
                            Log(reqInfo.ToString() + str);
                        }
                    }
                    else
                    {
                        Log(reqInfo.ToString());
                    }
                    return reqInfo;
                }
            }
        }

        /// <summary>
        /// Sends only the items' Id values, so each Id must equal the device's variable id. The
        /// VariableItem(VariableType) constructor copies it from Variable_Id.
        /// </summary>
        public IRequestInfo PtVarClearCommit(IXnpDeviceHandler deviceHandler, IEnumerable<VariableItem> varList)
        {
            if (deviceHandler == null)
            {
                throw new Exception("Trying to call PtVarClearCommit without valid/registered ImClient");
            }
            TArray<TU16> arrayOfId = new TArray<TU16>();
            foreach (VariableItem item in varList)
            {
                arrayOfId.Add(item.Id);
            }
            PtVarClearCommit_Request request = new PtVarClearCommit_Request(arrayOfId);
            string str;
            {
                {
                    IResponseData rr;
                    IRequestInfo reqInfo = deviceHandler.SendRequest(request, out rr);
                    if (reqInfo.IsOk)
                    {
                        foreach (VariableItem item in varList)
                        {
                            // Only the id is logged, because nothing else was sent.
                            str = " " + item.Id.ToString();
                            Log(reqInfo.ToString() + str);
                        }
                    }
                    else
                    {
                        Log(reqInfo.ToString());
                    }
                    return reqInfo;
                }
            }
        }

        /// <summary>
        /// Same id-only request and logging as PtVarClearCommit, sent as a PVarClear request.
        /// </summary>
        public IRequestInfo PVarClear(IXnpDeviceHandler deviceHandler, IEnumerable<VariableItem> varList)
        {
            if (deviceHandler == null)
            {
                throw new Exception("Trying to call PVarClear without valid/registered ImClient");
            }
            TArray<TU16> arrayOfId = new TArray<TU16>();
            foreach (VariableItem item in varList)
            {
                arrayOfId.Add(item.Id);
            }
            PVarClear_Request request = new PVarClear_Request(arrayOfId);
            string str;
            {
                {
                    IResponseData rr;
                    IRequestInfo reqInfo = deviceHandler.SendRequest(request, out rr);
                    if (reqInfo.IsOk)
                    {
                        foreach (VariableItem item in varList)
                        {
                            str = " " + item.Id.ToString();
                            Log(reqInfo.ToString() + str);
                        }
                    }
                    else
                    {
                        Log(reqInfo.ToString());
                    }
                    return reqInfo;
                }
            }
        }

        #endregion COMMIT

        #region PVAR_STORE & LOAD

        /// <summary>
        /// Serializes the items as PtVarCommit does and sends them as a PVarStore request.
        /// </summary>
        public IRequestInfo PVarStore(IXnpDeviceHandler deviceHandler, IEnumerable<VariableItem> varList)
        {
            if (deviceHandler == null)
            {
                throw new Exception("Trying to call PtVarClearCommit without valid/registered ImClient");
            }
            TArray<TVariable> arr = new TArray<TVariable>();
            foreach (VariableItem item in varList)
            {
                MemoryStream res = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(res);
                item.Variable.ToBinaryStream(writer);
                TBlob blob = new TBlob(res.ToArray());
                TVariable tv = new TVariable((TU8)25, item.Variable.Variable_Id, blob);
                arr.Add(tv);
            }

            PVarStore_Request request = new PVarStore_Request(arr);
            string str;
            {
                {
                    IResponseData rr;
                    IRequestInfo reqInfo = deviceHandler.SendRequest(request, out rr);
                    if (reqInfo.IsOk)
                    {
                        foreach (VariableItem item in varList)
                        {
                            str = " ";
                            WriteVariableToString(item.Variable, ref str);
                            Log(reqInfo.ToString() + str);
                        }
                    }
                    else
                    {
                        Log(reqInfo.ToString());
                    }
                    return reqInfo;
                }
            }
        }
        #endregion PVAR_STORE & LOAD

        #region GET LIST



        /// <summary>
        /// Requests the ids in one category. On success the caller's arrayOfId is replaced; on
        /// failure or a null handler it stays unchanged and nothing is thrown.
        /// </summary>
        public void PVarGetIdList(IXnpDeviceHandler deviceHandler, TU16 category, ref TArray<TU16> arrayOfId)
        {
            if (deviceHandler == null)
            {
                Log("No valid/registered ImClient present for selected device.");
                return;
            }

            TArray<TU16> inIdList = new TArray<TU16>();
            PVarGetIdList_Request request = new PVarGetIdList_Request(category);
            IResponseData rr;
            IRequestInfo reqInfo = deviceHandler.SendRequest(request, out rr);
            PVarGetIdList_Response response = rr as PVarGetIdList_Response;

            if (reqInfo.IsOk)
            {
                string str;
                foreach (TU16 n in response.VariableIds)
                {
                    str = " " + n.ToString();
                    Log(reqInfo.ToString() + str);
                }
                // Reassigns the caller's variable to the response's array instead of filling the
                // array it passed in.
                arrayOfId = (TArray<TU16>)response.VariableIds;
            }
            else
            {
                Log(reqInfo.ToString());
            }
        }

        /// <summary>
        /// Same as PVarGetIdList, for the TVar id list.
        /// </summary>
        public void TVarGetIdList(IXnpDeviceHandler deviceHandler, TU16 category, ref TArray<TU16> arrayOfId)
        {
            if (deviceHandler == null)
            {
                Log("No valid/registered ImClient present for selected device.");
                return;
            }

            TArray<TU16> inIdList = new TArray<TU16>();
            TVarGetIdList_Request request = new TVarGetIdList_Request(category);
            IResponseData rr;
            IRequestInfo reqInfo = deviceHandler.SendRequest(request, out rr);
            TVarGetIdList_Response response = rr as TVarGetIdList_Response;

            if (reqInfo.IsOk)
            {
                string str;
                foreach (TU16 n in response.VariableIds)
                {
                    str = " " + n.ToString();
                    Log(reqInfo.ToString() + str);
                }
                arrayOfId = (TArray<TU16>)response.VariableIds;
            }
            else
            {
                Log(reqInfo.ToString());
            }
        }

        /// <summary>
        /// Appends "Name:value " for writable properties only, so read-only properties never
        /// appear. Arrays become "Name:{a b }" built from each element's ToString, and a null value
        /// prints as "null". For example, Speed 5 and Ids 1 and 2 give "Speed:5 Ids:{1 2 }".
        /// </summary>
        private void WritePropertyToString(object element, PropertyInfo prop, ref string str)
        {
            if (prop.CanWrite)
            {
                str += prop.Name + ":";
                object value = prop.GetValue(element, null);
                if ((value != null) && value.GetType().IsArray)
                {
                    Array arr = (Array)value;
                    str += "{";
                    foreach (object obj in arr)
                        str += obj.ToString() + " ";
                    str += "}";
                }
                else
                    str += (value != null ? value.ToString() : "null") + " ";
            }
        }

        /// <summary>
        /// Starts with the declaring type name of the first reflected property, which is a base
        /// class if that property is inherited, and then lists every property. The object needs at
        /// least one public property, because pia[0] is read unconditionally.
        /// </summary>
        private void WriteVariableToString(object element, ref string str)
        {
            PropertyInfo[] pia = element.GetType().GetProperties();

            str += pia[0].DeclaringType.Name + " ";
            foreach (PropertyInfo pi in pia)
            {
                WritePropertyToString(element, pi, ref str);
            }
        }

        private void Log(string logStr)
        {
            if (LogMessage != null)
            {
                LogMessage(this, new Message(logStr));
            }
        }

        private string GetVariableDescription(Type variableType)
        {
            string variableDescription = string.Empty;

            if (string.IsNullOrEmpty(variableDescription)) return "(No description)";

            return variableDescription;
        }

        #endregion GET LIST

        #endregion Public methods
    }
}
