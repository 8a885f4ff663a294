/*
 * Builds text commands for a remote encoding service, sends each one over a new TCP connection,
 * and turns the reply into a clsError. Every public command method follows the same steps. It
 * joins its arguments into a '|'-separated string, adds ETX, and swaps each '|' byte for 0xB3. It
 * then computes an XOR check byte, puts STX in front, and sends the frame through
 * SendAndReceiveData. It then calls checkResponse, which reads the reply from the shared bytes
 * buffer. The client, netStream and bytes fields are replaced by each command and read by
 * checkResponse, so calls on one instance must not overlap. parseAuditTrailResponse separately
 * splits an audit-trail reply string into a Model.AuditTrail.
 */
using AppBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
namespace ProAccessSpaceInterface
{
    /// <summary>
    /// The fixed GUID gives the class a stable identity when it is exposed through COM interop.
    /// Each instance keeps one connection, stream, receive buffer and error object at a time, and
    /// every command method replaces the first three.
    /// </summary>
    [Guid("57E0E5E8-ED2D-437A-8FAC-FC8A5D0D72D1")]
    public class clsSaltoCommands : AppBase.clsAppBase
    {
        /// <summary>
        /// Holds the reply of the latest command. Each command method replaces it with a fresh
        /// zero-filled array of client.ReceiveBufferSize bytes, and every read fills it from offset
        /// 0. checkResponse treats the first 0 byte as the end of the data, which works only
        /// because the array starts zeroed.
        /// </summary>
        public byte[] bytes;
        /// <summary>
        /// Replaced by each command method before connecting. ConnectWithin and
        /// callRecieveFromAsync read this field rather than a parameter, so they act on the most
        /// recent connection.
        /// </summary>
        TcpClient client;
        /// <summary>
        /// Set from client.GetStream() only after ConnectWithin reports a connection.
        /// callRecieveFromAsync reads from it for the second read in checkResponse.
        /// </summary>
        NetworkStream netStream;
        
        /// <summary>
        /// A single error object shared by all commands on this instance. BuildErrorMessage
        /// overwrites and returns it, so every failure result from this instance is the same object
        /// holding the last message.
        /// </summary>
        clsError mError;
        public clsSaltoCommands()
        {
            
            mError = new clsError();
        }
        /// <summary>
        /// LRC stands for Longitudinal Redundancy Check
        /// </summary>
        public byte LRC(byte[] message)
        {
            // Folds the bytes with XOR, starting from 0, and casts the result back to a byte. For
            // example, {0x41, 0x42, 0x43} gives 0x41^0x42 = 0x03, then 0x03^0x43 = 0x40. An empty
            // array gives 0, and a trailing 0 byte does not change the result.
            List<byte> messageList = message.ToList();
            byte lrc = (byte)messageList.Aggregate(0, (prev, next) => prev ^ next);
            return lrc;
        }
        /// <summary>
        /// Sends a CN command through the shared pipeline. Its result is either a connection or
        /// timeout error from BuildErrorMessage or whatever checkResponse builds from the reply.
        /// RawRequest is set only when a reply arrived in time.
        /// </summary>
        public async Task<clsError> encodeNewGuestCard(string url , int port, int numCopies, string encoderNumber, string retentionMode, string roomNames, string authorizedDoors, string unauthorizedDoors, string startDateTime, string endDateTime, string operatorData, string additionalInfo, string serialNumberRequestCode)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            Console.WriteLine("numCopies : " + numCopies.ToString());
            string numCopiesValue = "";
            // -1 leaves the copy count out entirely. Any value of 0 or more is appended right
            // after CN, so 2 gives "|CN2|". Values below -1 also leave it empty, because the
            // string starts as "".
            if(numCopies == -1) { numCopiesValue = ""; }else if(numCopies > -1){ numCopiesValue = numCopies.ToString(); }
            // roomNames and authorizedDoors are joined with no separator between them, as are
            // additionalInfo and serialNumberRequestCode. Any separator those pairs need must be
            // inside the caller's values. Every '|' here, including any inside argument values,
            // becomes a 0xB3 byte in the frame.
            string Command = "|CN"+ numCopiesValue + $"|{encoderNumber}|{retentionMode}|{roomNames}{authorizedDoors}|{unauthorizedDoors}|{startDateTime}|{endDateTime}|{operatorData}|{additionalInfo}{serialNumberRequestCode}|";
            Console.WriteLine("Command : " + Command);
            // ETX goes on before the bytes are built, so the check byte covers ETX. STX is added
            // only after the check byte is computed, so it is left out.
            string MessageForLRC = (Command + ETX.ToString());

            // A new TcpClient is created for every command. The previous one stored in the field
            // is simply replaced.
            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            // Waits up to 5 seconds for the connection and returns an error if it did not connect.
            // GetStream throws InvalidOperationException if the socket did not connect.
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            // GetStream is reached only when ConnectWithin returned true.
            netStream = client.GetStream();
            // The buffer is allocated before sending, so the read inside SendAndReceiveData and
            // checkResponse both use this zeroed array.
            bytes = new byte[client.ReceiveBufferSize];
            // In UTF-8, multi-byte characters use only bytes of 0x80 and above, so byte 124 can
            // only come from a real '|' character.
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            // One extra slot is left at the end for the check byte. It stays 0 until LRC fills it.
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                // 124 is '|'. Every one of them becomes 0xB3, the separator byte that
                // checkResponse counts as 179 in the reply. countLines only counts these swaps.
                if(b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }else {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            // LRC runs over the whole array while its last slot is still 0, so the result is the
            // XOR of the swapped command bytes plus ETX. The result is then stored in that last
            // slot.
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            // The frame is STX, then the swapped command and ETX, then the check byte: one byte
            // longer than arrMessageWithLRC.
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1 ];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach(byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            // 2000 ms limits both the send plus first read here and the optional second read
            // inside checkResponse.
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client,netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            // The write and the first read race a 2000 ms delay. If the delay finishes first, the
            // command fails with the shared error object and checkResponse is never called.
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");
                
                // The timeout argument is passed on to checkResponse, which uses it to bound the
                // second read.
                var lastResponse = await  checkResponse(timeout);
                // Records the exact frame sent, including STX, the 0xB3 separators, ETX and the
                // check byte, decoded with Encoding.Default. It is set on whatever object
                // checkResponse returned, which may be the shared mError.
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Same pipeline as encodeNewGuestCard with the CC command code. It takes the same
        /// arguments and applies the same copy-count rule.
        /// </summary>
        public async Task<clsError> copyGuestCard(string url, int port, int numCopies, string encoderNumber, string retentionMode, string roomNames, string authorizedDoors, string unauthorizedDoors, string startDateTime, string endDateTime, string operatorData, string additionalInfo, string serialNumberRequestCode)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            Console.WriteLine("numCopies : " + numCopies.ToString());
            string numCopiesValue = "";
            // -1 and any value below it send no count. 0 or more follows CC directly, so 1 gives
            // "|CC1|".
            if (numCopies == -1) { numCopiesValue = ""; } else if (numCopies > -1) { numCopiesValue = numCopies.ToString(); }
            // The layout matches the CN command field for field. roomNames+authorizedDoors and
            // additionalInfo+serialNumberRequestCode are again joined with no separator.
            string Command = "|CC" + numCopiesValue + $"|{encoderNumber}|{retentionMode}|{roomNames}{authorizedDoors}|{unauthorizedDoors}|{startDateTime}|{endDateTime}|{operatorData}|{additionalInfo}{serialNumberRequestCode}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());

            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            // Blocks for up to 5000 ms. On failure, ConnectWithin has already closed the client.
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            // The check byte covers every byte from the first 0xB3 through ETX.
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            // SendAndReceiveData writes the frame and does one read into the shared bytes buffer.
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");

                // checkResponse reads the reply from the bytes field that the read above filled.
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends a CNM command keyed by phone number rather than by encoder number. The framing,
        /// timeouts and reply handling are the same as for the other commands.
        /// </summary>
        public async Task<clsError> checkInForMobile(string url, int port, string phoneNumber, string roomNames, string authorizedDoors, string unauthorizedDoors, string startDateTime, string endDateTime, string operatorData, string additionalInfo, string additionalInfoTrackTwo, string additionalInfoTrackThree, string message)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // Starts with phoneNumber in place of encoder and retention fields. roomNames and
            // authorizedDoors are still joined with no separator. The three additional-info values
            // and message each get their own field.
            string Command = $"|CNM|{phoneNumber}|{roomNames}{authorizedDoors}|{unauthorizedDoors}|{startDateTime}|{endDateTime}|{operatorData}|{additionalInfo}|{additionalInfoTrackTwo}|{additionalInfoTrackThree}|{message}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());

            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            // The connect step is limited to 5000 ms; the later send-and-read step uses its own
            // 2000 ms limit.
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            // For example, a command of just "|X|" plus ETX becomes 0xB3 'X' 0xB3 0x03. Its check
            // byte is 0xB3^0x58^0xB3^0x03 = 0x5B.
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            // If the delay wins, the result carries no RawRequest, because that is set only on the
            // reply path.
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");

                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends a CCM command keyed by phone number, with the same pipeline as checkInForMobile.
        /// </summary>
        public async Task<clsError> copyGuestCardForMobileApps(string url, int port, string phoneNumber, string roomNames, string authorizedDoors, string unauthorizedDoors, string startDateTime, string endDateTime, string operatorData, string additionalInfo, string message)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // additionalInfo and message are joined with no separator, unlike in the CNM command
            // where message has its own field.
            string Command = $"|CCM|{phoneNumber}|{roomNames}{authorizedDoors}|{unauthorizedDoors}|{startDateTime}|{endDateTime}|{operatorData}|{additionalInfo}{message}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());

            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            // The XOR covers the swapped bytes and ETX; the STX byte added next is not part of it.
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");

                // The reply, or an error, comes from checkResponse, limited by the same 2000 ms.
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends a CNMB command. Its layout is the same as CNM except there is no trailing message
        /// field.
        /// </summary>
        public async Task<clsError> getBinaryDataForGuestCardForMobileApps(string url, int port, string phoneNumber, string roomNames, string authorizedDoors, string unauthorizedDoors, string startDateTime, string endDateTime, string operatorData, string additionalInfo, string AdditionalInfoOnTrackTwo, string AdditionalInfoOnTrackThree)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // Ends with the two track fields, each followed by a separator.
            string Command = $"|CNMB|{phoneNumber}|{roomNames}{authorizedDoors}|{unauthorizedDoors}|{startDateTime}|{endDateTime}|{operatorData}|{additionalInfo}|{AdditionalInfoOnTrackTwo}|{AdditionalInfoOnTrackThree}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());

            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            // The last slot is still 0 when LRC runs, so it does not affect the XOR.
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");

                // checkResponse decides success from the result-code bytes between the first two
                // separators of the reply.
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends a CCMB command keyed by phone number, ending after additionalInfo.
        /// </summary>
        public async Task<clsError> getBinaryDataForCopyrGuestCardForMobileApps(string url, int port, string phoneNumber, string roomNames, string authorizedDoors, string unauthorizedDoors, string startDateTime, string endDateTime, string operatorData, string additionalInfo)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // Eight fields follow the command code. roomNames and authorizedDoors are joined with
            // no separator.
            string Command = $"|CCMB|{phoneNumber}|{roomNames}{authorizedDoors}|{unauthorizedDoors}|{startDateTime}|{endDateTime}|{operatorData}|{additionalInfo}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());

            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            // The check byte is appended after ETX, so the frame ends with ETX and then this byte.
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");

                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends a CNMBX command whose first field after the command code is binaryImageType. The
        /// rest matches CCMB's layout.
        /// </summary>
        public async Task<clsError> getBinaryDataForNewGuestCardForMobileAppsByBinaryImageType(string url, int port, string binaryImageType ,string phoneNumber, string roomNames, string authorizedDoors, string unauthorizedDoors, string startDateTime, string endDateTime, string operatorData, string additionalInfo)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // binaryImageType comes before phoneNumber. The remaining fields follow in the same
            // order as the other mobile commands.
            string Command = $"|CNMBX|{binaryImageType}|{phoneNumber}|{roomNames}{authorizedDoors}|{unauthorizedDoors}|{startDateTime}|{endDateTime}|{operatorData}|{additionalInfo}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());

            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
               
                // On this timeout path nothing is written to the console before the shared error
                // object is returned.
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");

                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends a CCMBX command with the same fields as CNMBX, including binaryImageType first.
        /// </summary>
        public async Task<clsError> getBinaryDataForCopyGuestCardForMobileAppsByBinaryImageType(string url, int port, string binaryImageType, string phoneNumber, string roomNames, string authorizedDoors, string unauthorizedDoors, string startDateTime, string endDateTime, string operatorData, string additionalInfo)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // Only the command code differs from the CNMBX layout.
            string Command = $"|CCMBX|{binaryImageType}|{phoneNumber}|{roomNames}{authorizedDoors}|{unauthorizedDoors}|{startDateTime}|{endDateTime}|{operatorData}|{additionalInfo}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());

            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            // XOR of every byte from the first 0xB3 through ETX.
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");

                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends a CP command with just an encoder number and room names. Everything else is the
        /// shared pipeline.
        /// </summary>
        public async Task<clsError> cancelLostKey(string url, int port, string encoderNumber, string roomNames)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // For example, encoderNumber "1" and roomNames "101" give "|CP|1|101|". This is sent
            // as STX, 0xB3 'C' 'P' 0xB3 '1' 0xB3 '1' '0' '1' 0xB3, ETX, then the check byte.
            string Command = $"|CP|{encoderNumber}|{roomNames}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());
            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            // The check byte covers the ten swapped bytes and ETX from the example above.
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");

                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends a CA command, with the same optional copy count after the command code as CN and
        /// CC.
        /// </summary>
        public async Task<clsError> encodeSingleOpeningCard(string url, int port, int numCopies, string encoderNumber, string retentionMode, string roomNames, string operatorData, string serialNumberRequestCode)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            Console.WriteLine("numCopies : " + numCopies.ToString());
            string numCopiesValue = "";
            // -1 or less sends "|CA|", and 0 or more sends the number, so 3 gives "|CA3|".
            if (numCopies == -1) { numCopiesValue = ""; } else if (numCopies > -1) { numCopiesValue = numCopies.ToString(); }
            // roomNames and operatorData are joined with no separator. serialNumberRequestCode has
            // its own field before the closing separator.
            string Command = "|CA" + numCopiesValue + $"|{encoderNumber}|{retentionMode}|{roomNames}{operatorData}|{serialNumberRequestCode}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());
            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");
                // Reply handling is the same as every other command.
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends a CO command for one room on one encoder.
        /// </summary>
        public async Task<clsError> checkout(string url, int port, string encoderNumber, string roomName)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // For example, "|CO|1|2|" is sent as 02 B3 43 4F B3 31 B3 32 B3 03 0C. The check byte
            // 0x0C is B3^43^4F^B3^31^B3^32^B3^03.
            string Command = $"|CO|{encoderNumber}|{roomName}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());
            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            // This is where the 0x0C in the example above comes from.
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends an MC command that moves a room to a new room name and end time. It waits much
        /// longer than the other commands.
        /// </summary>
        public async Task<clsError> modifyCheckInData(string url, int port, string roomName, string newRoomName, string endDateTime)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // Three fields: current room, new room and end date-time.
            string Command = $"|MC|{roomName}|{newRoomName}|{endDateTime}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());
            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            // 120000 ms is two minutes. It limits both the send plus first read and the second
            // read in checkResponse, while the connect step stays at 5000 ms.
            int timeout = 120000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            // Only after two minutes with no first read does this return the timeout error.
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends a P1 command with the encoder, the retention mode and the text to write.
        /// </summary>
        public async Task<clsError> writeInformation_Track1(string url, int port, string encoderNumber, string retentionMode, string message)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // message becomes a single field, but any '|' inside it is also turned into 0xB3,
            // which splits it on the wire.
            string Command = $"|P1|{encoderNumber}|{retentionMode}|{message}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());
            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Same as writeInformation_Track1 with command code P2.
        /// </summary>
        public async Task<clsError> writeInformation_Track2(string url, int port, string encoderNumber, string retentionMode, string message)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // Only the command code differs from the P1 layout.
            string Command = $"|P2|{encoderNumber}|{retentionMode}|{message}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());
            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Builds the command code from trackNumber, so one method covers any track code the caller
        /// passes.
        /// </summary>
        public async Task<clsError> writeInformation_Track_X(string url, int port,string trackNumber, string encoderNumber, string retentionMode, string message)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // trackNumber is placed directly after P, so "3" gives "|P3|". It is not checked, and
            // an empty value gives "|P|".
            string Command = $"|P{trackNumber}|{encoderNumber}|{retentionMode}|{message}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());
            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Sends an LT command with only the encoder and retention mode.
        /// </summary>
        public async Task<clsError> readContentOfCard(string url, int port, string encoderNumber, string retentionMode)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // Two fields after the command code, each followed by a separator.
            string Command = $"|LT|{encoderNumber}|{retentionMode}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());
            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// Read counterpart of writeInformation_Track_X. The command code is L followed by
        /// trackNumber.
        /// </summary>
        public async Task<clsError> readInformationFrom_track_X(string url, int port, string trackNumber, string encoderNumber, string retentionMode)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // trackNumber is placed directly after L, so "2" gives "|L2|". It is not checked.
            string Command = $"|L{trackNumber}|{encoderNumber}|{retentionMode}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());
            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            // The check byte covers the swapped command bytes and ETX.
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }

        /// <summary>
        /// Waits up to the given milliseconds for the connection. One that failed or did not come
        /// in time closes the client and gives false.
        /// </summary>
        private bool ConnectWithin(Task tsk, int milliseconds)
        {
            bool connected;
            // Wait returns false if the connect task has not finished in time, and throws
            // AggregateException if the task faulted. Connected is checked as well, so a finished
            // task on a socket that is not connected also counts as failure. The client checked is
            // the field, so it must be the one that started tsk.
            try { connected = tsk.Wait(milliseconds) && client.Connected; } catch (AggregateException) { connected = false; }
            if (!connected)
                client.Close();
            return connected;
        }

        /// <summary>
        /// Writes the whole frame in one call, then does exactly one read into the shared bytes
        /// buffer. The returned byte count is not used by the callers shown. checkResponse finds
        /// the end of the data from the zeros left in the fresh buffer.
        /// </summary>
        public async Task<int> SendAndReceiveData(TcpClient client, NetworkStream netStream, byte[] data)
        {
            // WriteAsync sends data.Length bytes starting at offset 0. That is the full
            // STX-to-check-byte frame.
            await netStream.WriteAsync(data, 0, data.Length);

            // The reply is read only after the write finishes, so the 2000 ms race covers both
            // steps.
            return await RecieveFromAsync(client, netStream);
        }
       
        /// <summary>
        /// Reads whatever is available, up to the buffer's length, into the bytes field at offset
        /// 0. This overwrites earlier content only up to the count read. The client parameter is
        /// not used in the body.
        /// </summary>
        public async Task<int> RecieveFromAsync(TcpClient client, NetworkStream netStream)
        {
                // Returns 0 when the peer has closed the stream. The buffer then keeps its earlier
                // content.
                return await netStream.ReadAsync(bytes, 0, bytes.Length);
        }
        
        /// <summary>
        /// Reads using the client and netStream fields, so it works only after a command method has
        /// set them for the current connection.
        /// </summary>
        public async Task<int> callRecieveFromAsync()
        {
            return await RecieveFromAsync(client, netStream);
        }

        /// <summary>
        /// Reads the reply from the bytes field, not from the network, except for one optional
        /// second read. A leading 0x06 byte is followed by the real reply, either later in the same
        /// buffer or from that second read. Any other first byte gives an error built from that
        /// byte. The bytes between the first and second 0xB3 separators become the result code that
        /// clsParseMessageSALTO.parseMessage turns into the returned object. The timeout limits
        /// only the second read.
        /// </summary>
        public async Task<clsError> checkResponse(int timeout)
        {
            
            // A null buffer skips all parsing and reaches the final "Error occured" return.
            if (bytes == null)
            {
                
            }
            else
            {
                // 0x06 is an acknowledgement only. The real result follows it, in the same read or
                // in a second read into the same buffer.
                if (bytes[0] == 0x06)
                {
                    Console.WriteLine("callRecieveFromAsync"); 
                    // If a second byte is already present, the reply came in the same read as the
                    // 0x06, and no more reading is needed.
                    if (bytes.Length > 1 && bytes[1] != 0)
                    {
                        // Shifts the buffer left by one, dropping the leading 0x06. Array.Copy
                        // handles the overlapping source and destination in one array. Then the
                        // last slot is zeroed so the data still ends in 0. For example, 06 02 B3
                        // ... becomes 02 B3 ... .
                        Array.Copy(bytes, 1, bytes, 0, bytes.Length - 1);
                        bytes[bytes.Length - 1] = 0;
                    }
                    else
                    {
                        // The second read writes from offset 0 of the same buffer, replacing the
                        // 0x06. If it does not finish within the timeout, an error is returned and
                        // nothing is parsed.
                        Task readTask = callRecieveFromAsync();
                        if (await Task.WhenAny(readTask, Task.Delay(timeout)) != readTask)
                        {
                            return BuildErrorMessage(mError, "server cannot receive the message.Please try again later");
                        }
                    }
                   
                    if (bytes == null)
                    {
                        Console.WriteLine("Error on creating guest card");

                        return BuildErrorMessage(mError, "Error on creating guest card");
                    }
                    else
                    {
                        // A second 0x06 in first position, after the shift or the second read, is
                        // treated as an error rather than read again.
                        if (bytes[0] == 0x06)
                        {
                            
                            return BuildErrorMessage(mError, "An unexpected value returned on guest card creation");
                        }
                        else
                        {
                            
                            int countLines = 0;
                            List<byte> compareResult = new List<byte>();
                            List<byte> fullResult = new List<byte>();
                            List<byte> listResultCodeByteValues = new List<byte>();
                            
                            // byte is unsigned, so this means the first byte is non-zero. A buffer
                            // starting with 0 skips parsing and gets the final "Error occured".
                            if (bytes[0] > 0)
                            {
                                // For the data 02 B3 41 42 B3 43 B3 44 03 00, the loop gives
                                // fullResult 02 B3 41 42 B3 43 B3 44 03, result-code bytes 41 42
                                // ("AB"), and compareResult 02 B3 41 42 B3 43 B3.
                                foreach(byte value in bytes)
                                {
                                    // Any 0x06 byte is kept in both lists, but it skips the
                                    // separator count and the result-code collection, so it never
                                    // becomes part of the code.
                                    if(value == 0x06)
                                    {
                                        fullResult.Add(value);
                                        compareResult.Add(value);
                                        continue;
                                    }
                                    
                                    // The first 0 byte ends the reply. Bytes after it, including
                                    // stale bytes from an earlier longer read, are ignored.
                                    if (value == 0)
                                    {
                                       
                                        break;
                                    }
                                    
                                    fullResult.Add(value);

                                    // countLines is 1 only between the first and second 179 (0xB3)
                                    // bytes, so only that field's bytes are collected, without the
                                    // separators.
                                    if (countLines > 0 && countLines < 2 && value != 179)
                                    {
                                        listResultCodeByteValues.Add(value);
                                    }
                                   
                                    // compareResult keeps bytes up to and including the third
                                    // separator. After that, only fullResult grows.
                                    if (countLines < 3)
                                    {
                                        compareResult.Add(value);
                                        if (value == 179)
                                        {
                                            countLines++;
                                        }
                                    }
                                }
                               
                                // Parsing needs at least two bytes before the first 0. A shorter
                                // result falls through to the final "Error occured".
                                if (compareResult.Count>1)
                                {
                                    foreach (var result in compareResult.ToArray())
                                    {

                                        Console.WriteLine("result : " + result.ToString());

                                    }

                                    foreach (var result in fullResult.ToArray())
                                    {

                                        Console.WriteLine("fullResult : " + result.ToString());

                                    }

                                    // clsParseMessageSALTO receives two strings: the result code
                                    // and the full reply text. Its result is returned instead of
                                    // mError.
                                    ProAccessSpaceInterface.clsParseMessageSALTO objParseMessage = new ProAccessSpaceInterface.clsParseMessageSALTO();
                                    foreach (var arrResultCodeByteValue in listResultCodeByteValues.ToArray())
                                    {

                                        Console.WriteLine("arrResultCodeByteValues : " + arrResultCodeByteValue.ToString());

                                    }
                                    byte[] arrResultCodeByteValues = listResultCodeByteValues.ToArray();
                                   
                                    // Encoding.ASCII maps bytes above 0x7F to '?'. The result-code
                                    // bytes contain no 0xB3, so the code comes out as plain text,
                                    // such as "AB".
                                    string ASCIIcodes = System.Text.Encoding.ASCII.GetString(arrResultCodeByteValues);
                                    string finalResultInString = System.Text.Encoding.ASCII.GetString(fullResult.ToArray());
                                    Console.WriteLine("fullResult ASCII: " + finalResultInString);
                                    Console.WriteLine("ASCIIcodes : " + ASCIIcodes);
                                    // RawResponse is set on the parsed object after the call, so
                                    // whatever parseMessage puts there is replaced.
                                    clsError clsError =  objParseMessage.parseMessage(ASCIIcodes, finalResultInString);
                                    clsError.RawResponse = finalResultInString;
                                    return clsError;
                                   
                                }
                                
                            }
                        }
                    }

                }
                else
                {
                    // The first byte is printed as a decimal number, so a first byte of 21 gives
                    // "Error occured21".
                    Console.WriteLine("Error occured" + bytes[0].ToString());

                    return BuildErrorMessage(mError, "Error occured" + bytes[0].ToString());
                }

            }
            // Reached when the buffer is null, when its first byte is 0 after the 0x06 handling,
            // or when fewer than two bytes come before the terminating 0.
            return BuildErrorMessage(mError, "Error occured");
            
        }

        
        /// <summary>
        /// Sends an EX command for one encoder through the shared pipeline. On timeout it builds a
        /// new clsError rather than using mError.
        /// </summary>
        public async Task<clsError> AbortTask(string url, int port ,string encoderNumber)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // This command has no leading separator. The frame starts STX 'E' 'X' 0xB3, so in the
            // reply, checkResponse's result code is still the field after the first separator.
            string Command = $"EX|{encoderNumber}|";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());

            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                // A new object is returned here, so this timeout result is separate from the
                // shared mError, unlike the connect-failure result above.
                return new clsError { Success = 0, ErrorMessage = " server cannot receive the message. Please try again later" };
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");

                // Reply handling is the same as the other commands, including the 2000 ms limit on
                // a second read.
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }
        /// <summary>
        /// WF:       Read the LAST operating log writable into the lock from the specified door or peripheral. 
        /// If we never read this door/ peripheral before, the first operating log we always get after sending this command is the last operating log (just as wanted).
        /// </summary>
        public async Task<clsError> GetOldestDoorAuditTrail(string url, int port, string doorOrPeriPheral)
        {
            //WF (Oldest) Bring all the device information to which ProAccess points to that does not have the "readAt" field initialized.
            //   This command allows us to retrieve all this information from a specific door or peripheral
            clsError lastResponse = await GetAuditTrail(url, port, "WF", doorOrPeriPheral);
            // Passes "WF" as the command code to GetAuditTrail and returns its result unchanged.
            return lastResponse;
        }

        /// <summary>
        /// WN:       Read the operating log after the last one read from the specified door or peripheral
        /// </summary>
        public async Task<clsError> GetNextDoorAuditTrail(string url, int port, string doorOrPeriPheral)
        {
            //WN (Nouvellement lu)


            clsError lastResponse = await GetAuditTrail(url, port, "WN", doorOrPeriPheral);
            // Same as GetOldestDoorAuditTrail with command code "WN".
            return lastResponse;
        }

        /// <summary>
        /// WR:        Read again all operating logs read from the specified door or peripheral. 
        /// I.e. if an operation is in the lock, even though it already read it, you will still get the operating log 
        /// (which may be interesting if we didn't record correctly the operating log on our side, or if we lost some operating logs on our side), and repeat the operating log last read.
        /// </summary>
        public async Task<clsError> ResendDoorAuditTrail(string url, int port, string doorOrPeriPheral)
        {
            // Same as the other two audit-trail helpers with command code "WR".
            clsError lastResponse = await GetAuditTrail(url, port, "WR", doorOrPeriPheral);
            return lastResponse;
        }

        /// <summary>
        /// Private method used to call Get next or Resend or Oldest Door Audit Trail
        /// </summary>
        private async Task<clsError> GetAuditTrail(string url, int port, string auditTrailCommand, string doorOrPeriPheral)
        {
            Char STX = (char)0x2;
            Char ETX = (char)0x3;
            // There is no separator after the door name. "|WN|D1" is sent as STX, 0xB3 'W' 'N'
            // 0xB3 'D' '1', ETX, then the check byte. Any '|' inside doorOrPeriPheral also becomes
            // 0xB3.
            string Command = $"|{auditTrailCommand}|{doorOrPeriPheral}";
            Console.WriteLine("Command : " + Command);
            string MessageForLRC = (Command + ETX.ToString());

            client = new TcpClient();
            Task tsk = client.ConnectAsync(url, port);
            if (!ConnectWithin(tsk, 5000))
                return BuildErrorMessage(mError, "server cannot be reached.Please try again later");
            netStream = client.GetStream();
            bytes = new byte[client.ReceiveBufferSize];
            byte[] arrMessageForLRC = Encoding.UTF8.GetBytes(MessageForLRC);
            byte[] arrMessageWithLRC = new byte[arrMessageForLRC.Length + 1];
            int j = 0;
            int countLines = 0;
            foreach (byte b in arrMessageForLRC)
            {
                if (b == 124)
                {
                    arrMessageWithLRC[j] = 0xB3;
                    countLines++;
                }
                else
                {
                    arrMessageWithLRC[j] = b;
                }
                j++;
            }
            // The check byte covers the swapped command bytes and ETX. STX is added next, outside
            // the check byte.
            arrMessageWithLRC[j] = LRC(arrMessageWithLRC);
            byte[] arrMessageToSend = new byte[arrMessageWithLRC.Length + 1];
            arrMessageToSend[0] = Convert.ToByte(STX);
            int k = 1;
            foreach (byte b in arrMessageWithLRC)
            {
                arrMessageToSend[k] = b;
                k++;
            }
            int timeout = 2000;
            Task callTask = SendAndReceiveData(client, netStream, arrMessageToSend);
            Task delayTask = Task.Delay(timeout);
            if (await Task.WhenAny(callTask, delayTask) == delayTask)
            {
                Console.WriteLine(" server cannot receive the message. Please try again later");
                // As in AbortTask, a timeout gives a new clsError rather than the shared mError.
                return new clsError { Success = 0, ErrorMessage = " server cannot receive the message. Please try again later" };
            }
            else
            {
                Console.WriteLine("SendAndReceiveData");

                // The parsed result's RawResponse is the ASCII text that parseAuditTrailResponse
                // can split.
                var lastResponse = await checkResponse(timeout);
                lastResponse.RawRequest = System.Text.Encoding.Default.GetString(arrMessageToSend);
                return lastResponse;
            }
        }

        /// <summary>
        /// Method used to parse the Audit Trail response
        /// </summary>
        /// <param name="response">the raw audit trail response</param>
        /// <returns>the parsed audit trail, or null if the response is empty</returns>
        public Model.AuditTrail parseAuditTrailResponse(string response)
        {
            // Stays null for a null or empty response, so callers must check for null.
            Model.AuditTrail audit = null;
            try
            {
                if (response != null && response.Length > 0)
                {
                    /*
                     * Tokens of the response, split on '?' and '|':
                     * 1: result of the request, used to check if the request was successful or not
                     * 2: name of the door that we requested the audit trail for
                     * 3: date
                     * 4: time
                     * 5: type of incidence, i.e. successful opening or failed opening
                     * 6: direction of the door opening
                     * 7: identification of the card used to unlock the door
                     * 8: name of the staff member assigned to the card, can be empty
                     * 9: copy number of the card, can be blank if not used
                     */

                    string[] tokens = response.Split(new Char[] { '?', '|' });
                    // Splitting on '?' as well as '|' handles text in which the 0xB3 separators
                    // have become '?', as Encoding.ASCII makes them in checkResponse. Split always
                    // returns at least one token.
                    if (tokens != null && tokens.Length > 0)
                    {
                        audit = new Model.AuditTrail();
                        int i = 0;
                        clsAuditTrailEnums clsAuditTrailEnums = new clsAuditTrailEnums();
                        for (i = 0; i < tokens.Length; i++)
                        {
                            // Token 0 (text before the first separator) and the last token (text
                            // after the final separator) are skipped. Token positions 1 to 9 fill
                            // the fields, and any token beyond 9 is only printed. If there are
                            // fewer tokens, the missing fields keep their default values.
                            if (i != 0 && i != tokens.Length - 1)
                            {
                                switch (i)
                                {
                                    case 1:
                                        audit.CommandName = tokens[i];
                                        
                                        break;
                                    case 2:
                                        audit.Door = tokens[i];
                                        break;
                                    case 3:
                                        audit.Date = tokens[i];
                                        break;
                                    case 4:
                                        audit.Time = tokens[i];
                                        break;
                                    case 5:
                                        
                                        // The raw token is passed to clsAuditTrailEnums, and its
                                        // result is stored as the incidence type.
                                        audit.IncidenceType = clsAuditTrailEnums.GetTypeOfIncidence(tokens[i]);
                                        break;
                                    case 6:
                                        // The direction token is also converted through
                                        // clsAuditTrailEnums rather than stored as text.
                                        audit.DirectionOfOpening = clsAuditTrailEnums.GetDirectionOfOpeningValue(tokens[i]);
                                        break;
                                    case 7:
                                        audit.CardIdentification = tokens[i];
                                        break;
                                    case 8:
                                        audit.NameOfStaff = tokens[i];
                                        break;
                                    case 9:
                                        // The copy-number token, which can be blank, goes through
                                        // clsAuditTrailEnums before being stored.
                                        audit.CopyNumberOfCard = clsAuditTrailEnums.GetCopyNumberOfCardValue(tokens[i]);
                                        break;
                                }
                                Console.WriteLine("Token Value " + tokens[i]);
                            }



                        }
                    }
                }
                

            }catch(Exception e)
            {
                // Any exception is only printed. The method then returns audit as it stood, which
                // is null if the failure came before it was created, or partly filled otherwise.
                Console.WriteLine(e.Message);
            }
              

            // Returns the object that was filled while looping, or null for empty input.
            return audit;
        }

        /// <summary>
        /// Changes and returns the object it is given, and creates a new one only when given null.
        /// Passing mError means every error built this way is the same shared object.
        /// </summary>
        private clsError BuildErrorMessage(clsError error, string errorMessage)
        {
            if(error==null) error = new clsError();
            error.Success = 0;
            error.ErrorMessage = errorMessage;
            return error;
        }

        /// <summary>
        /// The success counterpart of BuildErrorMessage: it sets Success to 1 and stores the text
        /// in ErrorMessage, creating a new object only for null.
        /// </summary>
        private clsError BuildSuccessMessage(clsError success, string successMessage)
        {
            if(success == null) success = new clsError();
            success.Success = 1;
            success.ErrorMessage = successMessage;
            return success;
        }

    }
}
