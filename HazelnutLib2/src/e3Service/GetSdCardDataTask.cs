/*
 * Downloads data-logger records from a device's SD card and hands them to the monitor's
 * DataLogger, one step per doSomeWork call. Each call raises _level and runs one case: step 1
 * reads the logger layout into dli, step 2 reads group, position and the IO card configuration,
 * step 3 finds a start block by timestamp and then parses one block per call, and any higher level
 * ends the bulk insert and finishes the task. Step 3 lowers _level to run again, and a bad read
 * sets LastSdDlogBlock to -1 so the layout is read afresh. Commands and reply offsets depend on
 * Connection.Firmware.
 */
using System;
using System.Collections;
using System.Data.SqlClient; 
using System.Globalization;
using System.Diagnostics;

using pririVan;


namespace HazelnutLib2.e3Service
{
    /// <summary>
    /// Summary description for GetSdCardDataTask.
    /// </summary>
    public class GetSdCardDataTask : HazelnutTaskBase
    {
        /// <summary>
        /// Task id given to the constructor, or "UNKOWN" from the default one.
        /// </summary>
        string key;
        /// <summary>
        /// Logger layout from step 1: current, start and end block, rollover count, block size and
        /// step size. Step 3 uses it for the block bounds and for how far to advance. Step 1
        /// assigns a new instance before sending its command, so a failed reply leaves an instance
        /// with none of the fields set rather than null.
        /// </summary>
        DataLoggerInfo dli;
        /// <summary>
        /// Set only by step 1 on firmware 500 or above, with the IO card configuration as a
        /// bar-joined hex string in CurrentValue. The counter-pair signals in step 3 pass
        /// CurrentValue to processSignalValue, while single signals use _ioCardConfig instead.
        /// </summary>
        HazelnutParameterData ioCardConfig;

        /// <summary>
        /// Number of failed block searches on firmware 500 or above. Each failure moves the search
        /// time back another 60 minutes, and once it passes 10 it is reset to 0.
        /// </summary>
        int _findRetries;
        /// <summary>
        /// Counts empty records met on firmware 500 or above while the block is more than two below
        /// CurrentBlock. It persists across calls and is reset only when it reaches 5, which also
        /// resets LastSdDlogBlock and sets _error.
        /// </summary>
        int _blocksSkipped;

        /// <summary>
        /// Builds a task with a placeholder id and its own new e3serviceDeviceMonitor.
        /// </summary>
        public GetSdCardDataTask()
		{
            init("UNKOWN", new e3serviceDeviceMonitor());
		}

        /// <summary>
        /// Builds a task for the given id that works through the supplied monitor, whose
        /// Connection, DataLogger and block bookkeeping every step reads and updates.
        /// </summary>
        public GetSdCardDataTask(string id, e3serviceDeviceMonitor hdm)
        {
            init(id, hdm);
        }

        /// <summary>
        /// Shared by both constructors: stores the id and monitor, then logs the creation.
        /// </summary>
        private void init(string id, e3serviceDeviceMonitor hdm)
        {
            key = id;
            _monitor = hdm;
            // The log call reads _monitor.Connection, so any exception, such as from a null
            // monitor, is swallowed and does not stop construction.
            try
            {
                e3serviceUtilities.writeToLogE3S("e3Service", "GetSdCardData thread created", _monitor.Connection, EventLogEntryType.Information, _monitor.LogToFile);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Scratch buffers shared by all steps: data holds the outgoing command, retVal the reply,
        /// and convNbr is reused both to pack integers into data and to gather reply bytes for
        /// BitConverter.
        /// </summary>
        private byte[] convNbr;
        private byte[] data = new byte[2];
        private byte[] retVal = new byte[4];

        /// <summary>
        /// Group and position last read in step 2, -1 until a read succeeds. Step 3 stores them
        /// with every logger value. A read that throws leaves the previous values in place.
        /// </summary>
        private int _group = -1;
        private int _position = -1;

        /// <summary>
        /// IO card configuration string read in step 2, empty until then. It is passed to
        /// processSignalValue for single-value signals in step 3.
        /// </summary>
        private string _ioCardConfig = "";

        /// <summary>
        /// Runs one step of the download per call, chosen by _level after it is raised by one. A
        /// step that must run again lowers _level so that the next call's increment lands on the
        /// same case. Example: step 3 enters with _level 3, lowers it to 2 after a block, and the
        /// next call raises it back to 3.
        /// </summary>
        public override void doSomeWork()
        {
            _level++;

            // Every exception, including the bare ones thrown on a null reply, ends the call
            // silently at the catch below. _level has already been raised, so unless the step
            // lowered it first, the next call runs the following step. In the block-reading part
            // of step 3 a throw therefore leads to the default case, which finishes the task. In
            // the search part the decrement comes first, so a failed search is simply retried.
            try
            {
                switch (this._level)
                {
                    // Step 1 reads the logger layout into a fresh DataLoggerInfo. The bulk insert
                    // begun here is finished in the default case or when step 3 reaches
                    // CurrentBlock. Firmware below 500 and firmware 500 or above use different
                    // commands and reply offsets.
                    case 1:
                        {
                            if (this._monitor != null && this._monitor.DataLogger != null)
                            {
                                this._monitor.DataLogger.beginBulkInsert();
                            }

                            //Read dlog parameters
                            if (_monitor.Connection.Firmware < 500)
                            {
                                data = new byte[2];
                                convNbr = new byte[2];
                                retVal = null;
                                dli = new DataLoggerInfo();

                                // Command code for the layout request on firmware below 500; the
                                // second byte stays zero.
                                data[0] = 14;
                                data[1] = 0x00;

                                retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                // A null reply aborts the step through the outer catch. _level
                                // stays 1, so the next call continues with step 2 while dli stays
                                // the new instance with none of its fields set.
                                if (retVal == null)
                                {
                                    throw new Exception();
                                }

                                convNbr = new byte[4];
                                // Each 32-bit field is four consecutive reply bytes handed to
                                // BitConverter.ToInt32, which uses the host byte order, so on a
                                // little-endian host retVal[13] is the lowest byte of
                                // CurrentBlock. Reply bytes 25 and 26 are not read.
                                convNbr[0] = retVal[13]; convNbr[1] = retVal[14]; convNbr[2] = retVal[15]; convNbr[3] = retVal[16];
                                dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[17]; convNbr[1] = retVal[18]; convNbr[2] = retVal[19]; convNbr[3] = retVal[20];
                                dli.StartBlock = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[21]; convNbr[1] = retVal[22]; convNbr[2] = retVal[23]; convNbr[3] = retVal[24];
                                dli.EndBlock = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[27]; convNbr[1] = retVal[28]; convNbr[2] = retVal[29]; convNbr[3] = retVal[30];
                                dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                // BlockSize and StepSize come from two reply bytes each, with the
                                // upper two bytes zeroed. Example on a little-endian host:
                                // retVal[33] = 0x00 and retVal[34] = 0x02 give 0x00000200, a
                                // BlockSize of 512.
                                convNbr[0] = retVal[33]; convNbr[1] = retVal[34]; convNbr[2] = 0x00; convNbr[3] = 0x00;
                                dli.BlockSize = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[31]; convNbr[1] = retVal[32]; convNbr[2] = 0x00; convNbr[3] = 0x00;
                                dli.StepSize = BitConverter.ToInt32(convNbr, 0);
                            }
                            else
                            {
                                // Firmware 500 or above sends a four-byte command that also
                                // carries the monitor's Track, and reads the layout fields from
                                // other reply offsets. This branch closes the connection before
                                // aborting on a null reply, and it also reads the IO card
                                // configuration.
                                data = new byte[4];
                                convNbr = new byte[2];
                                retVal = null;
                                dli = new DataLoggerInfo();

                                data[0] = 0x40;
                                data[1] = 0x00;
                                // Convert.ToByte throws when Track does not fit in a byte, and the
                                // outer catch then ends the step with nothing sent. data[3] stays
                                // zero.
                                data[2] = Convert.ToByte(_monitor.Track);

                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                if (retVal == null)
                                {
                                    _monitor.Connection.Close();
                                    throw new Exception();
                                }

                                // Here CurrentBlock and RollOverCount come from bytes 55-58 and
                                // 63-66, further into the reply than StartBlock and EndBlock at
                                // 15-22. BlockSize and StepSize come from the first bytes, 1-2 and
                                // 5-6.
                                convNbr = new byte[4];
                                convNbr[0] = retVal[55]; convNbr[1] = retVal[56]; convNbr[2] = retVal[57]; convNbr[3] = retVal[58];
                                dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[15]; convNbr[1] = retVal[16]; convNbr[2] = retVal[17]; convNbr[3] = retVal[18];
                                dli.StartBlock = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[19]; convNbr[1] = retVal[20]; convNbr[2] = retVal[21]; convNbr[3] = retVal[22];
                                dli.EndBlock = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[63]; convNbr[1] = retVal[64]; convNbr[2] = retVal[65]; convNbr[3] = retVal[66];
                                dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[1]; convNbr[1] = retVal[2]; convNbr[2] = 0x00; convNbr[3] = 0x00;
                                dli.BlockSize = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[5]; convNbr[1] = retVal[6]; convNbr[2] = 0x00; convNbr[3] = 0x00;
                                dli.StepSize = BitConverter.ToInt32(convNbr, 0);

                                // Builds the IO card configuration by sending the same command
                                // once for each index 0 to 15 and keeping byte 19 of each reply.
                                // The index goes into data[2] and data[3] as the first two bytes
                                // from BitConverter.GetBytes.
                                string ioCardConfigString = "";
                                data = new byte[4];

                                data[0] = 0x3E;
                                data[1] = 0x00;

                                for (int A = 0; A <= 15; A++)
                                {
                                    convNbr = BitConverter.GetBytes(A);

                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];

                                    retVal = null;
                                    retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                                    if (retVal == null)
                                    {
                                        throw new Exception();
                                    }

                                    // Each reply adds two upper-case hex digits and a bar; for
                                    // example, 0x0A gives "0A|".
                                    ioCardConfigString += retVal[19].ToString("X2") + "|";
                                }

                                // Drops the trailing bar so the 16 two-digit fields are separated
                                // by 15 bars.
                                if (ioCardConfigString.EndsWith("|")) ioCardConfigString = ioCardConfigString.TrimEnd(Convert.ToChar("|"));

                                // Wraps the string in a HazelnutParameterData whose CurrentValue
                                // the counter-pair branch of step 3 reads; the other constructor
                                // arguments are fixed.
                                ioCardConfig = new HazelnutParameterData("IOCARD_CONFIGURATION_DATA_A", "IOCARD_CONFIGURATION_DATA_A", "", -1, "0");
                                ioCardConfig.CurrentValue = ioCardConfigString;
                            }

                            break;
                        }
                    // Step 2 reads group and position from the device. It accepts them only when a
                    // read matches the monitor's stored pair or when three reads in a row agree.
                    // It then reads the IO card configuration into _ioCardConfig, which step 3
                    // uses for every firmware.
                    case 2:
                        {
                            bool groupPositionOk = true;
                            int x = 0;
                            int y = 0;
                            // The three slots record the group and position of each read in a
                            // round; -1 fills the slots not yet read.
                            int[] groups = { -1, -1, -1 };
                            int[] positions = { -1, -1, -1 };

                            // x counts reads in the current round and y counts rounds that ended
                            // in disagreement. Setting x to 3 stops early, and setting it to -1
                            // makes x++ restart the round at 0. Three failed rounds push y to 3
                            // and end the loop.
                            for (; x < 3 && y < 3; x++)
                            {
                                // A throwing read, including a null reply whose Length is read, is
                                // swallowed here. _group and _position then keep their values from
                                // the previous read, or -1, and those values are what the slots
                                // record.
                                try
                                {
                                    #region read and process group
                                    data = new byte[4];
                                    // The parameter number 3500 is sent as the first two bytes
                                    // from BitConverter.GetBytes, after the two command bytes;
                                    // 3501 below is requested the same way.
                                    convNbr = BitConverter.GetBytes(3500);
                                    retVal = new byte[32];

                                    data[0] = 0x01;
                                    data[1] = 0x00;
                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];

                                    retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                    convNbr = new byte[4];

                                    // A reply of at least 8 bytes carries the value in bytes 4-7.
                                    // A shorter reply sets the field to -1, which then takes part
                                    // in the agreement test like any other value.
                                    if (retVal.Length >= 8)
                                    {
                                        convNbr[0] = retVal[4];
                                        convNbr[1] = retVal[5];
                                        convNbr[2] = retVal[6];
                                        convNbr[3] = retVal[7];
                                        _group = BitConverter.ToInt32(convNbr, 0);
                                    }
                                    else
                                    {
                                        _group = -1;
                                    }
                                    #endregion

                                    #region read and process position
                                    data = new byte[4];
                                    convNbr = BitConverter.GetBytes(3501);
                                    retVal = new byte[32];

                                    data[0] = 0x01;
                                    data[1] = 0x00;
                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];

                                    retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                    convNbr = new byte[4];

                                    if (retVal.Length >= 8)
                                    {
                                        convNbr[0] = retVal[4];
                                        convNbr[1] = retVal[5];
                                        convNbr[2] = retVal[6];
                                        convNbr[3] = retVal[7];
                                        _position = BitConverter.ToInt32(convNbr, 0);
                                    }
                                    else
                                    {
                                        _position = -1;
                                    }
                                    #endregion
                                }
                                catch (Exception)
                                {
                                }

                                groups[x] = _group;
                                positions[x] = _position;

                                // With a stored pair on the monitor, a read that matches it ends
                                // the loop at once: x becomes 3, then 4 after x++.
                                if (this._monitor.Group >= 0 && _monitor.Position >= 0)
                                {
                                    if (_group == _monitor.Group && _position == _monitor.Position)
                                    {
                                        x = 3;
                                    }
                                    else
                                    {
                                        // The slots are compared only after the third read of a
                                        // round (x == 2). Example: three reads of group 5,
                                        // position 2 replace the monitor's pair, and x++ then
                                        // makes 3, which ends the loop. Reads of position 2, 2 and
                                        // 3 log a mismatch and start a new round.
                                        if (x >= 2)
                                        {
                                            if (groups[0] == groups[1] && groups[0] == groups[2]
                                                && positions[0] == positions[1] && positions[0] == positions[2])
                                            {
                                                _monitor.Group = _group;
                                                _monitor.Position = _position;
                                            }
                                            else
                                            {
                                                e3serviceUtilities.writeToLogE3S("e3Service", "Group and position mismatch: "
                                            + positions[0].ToString() + "/" + groups[0].ToString() + " vs. "
                                            + positions[1].ToString() + "/" + groups[1].ToString() + " vs. "
                                            + positions[2].ToString() + "/" + groups[2].ToString(),
                                                    _monitor.Connection, EventLogEntryType.Error, _monitor.LogToFile);
                                                // One more failed round; x = -1 becomes 0 after x++,
                                                // so the next round overwrites all three slots.
                                                y++;

                                                x = -1;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // No stored pair yet (group or position negative): the pair is
                                    // taken only from three agreeing reads, with the same mismatch
                                    // handling as above.
                                    if (x >= 2)
                                    {
                                        if(groups[0] == groups[1] && groups[0] == groups[2]
                                            && positions[0] == positions[1] && positions[0] == positions[2])
                                        {
                                            _monitor.Group = _group;
                                            _monitor.Position = _position;
                                        }
                                        else
                                        {
                                            e3serviceUtilities.writeToLogE3S("e3Service", "Group and position mismatch: "
                                                + positions[0].ToString() + "/" + groups[0].ToString() + " vs. "
                                                + positions[1].ToString() + "/" + groups[1].ToString() + " vs. "
                                                + positions[2].ToString() + "/" + groups[2].ToString(),
                                                _monitor.Connection, EventLogEntryType.Error, _monitor.LogToFile);
                                            y++;

                                            x = -1;
                                        }
                                        
                                    }
                                }
                            }

                            // After three mismatched rounds the task gives up. _finished is set at
                            // once, _level 10 sends any further call to the default case, and the
                            // IO card read below is skipped.
                            if (y > 2)
                            {
                                e3serviceUtilities.writeToLogE3S("e3Service", "Group and position could not be reliably retrieved",
                                            _monitor.Connection, EventLogEntryType.Error, _monitor.LogToFile);
                                _level = 10;
                                _finished = true;

                                groupPositionOk = false;
                            }

                            // Same 16-index read as in step 1, but the result goes to
                            // _ioCardConfig, and a null reply closes the connection before
                            // aborting. An abort here leaves _level at 2, so the next call starts
                            // step 3 with _ioCardConfig unchanged.
                            if (groupPositionOk)
                            {
                                #region read IO card config
                                string ioCardConfigString = "";
                                data = new byte[4];

                                data[0] = 0x3E;
                                data[1] = 0x00;

                                for (int A = 0; A <= 15; A++)
                                {
                                    convNbr = BitConverter.GetBytes(A);

                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];

                                    retVal = null;
                                    retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                                    if (retVal == null)
                                    {
                                        _monitor.Connection.Close();
                                        throw new Exception();
                                    }

                                    ioCardConfigString += retVal[19].ToString("X2") + "|";
                                }

                                if (ioCardConfigString.EndsWith("|")) ioCardConfigString = ioCardConfigString.TrimEnd(Convert.ToChar("|"));

                                _ioCardConfig = ioCardConfigString;
                                #endregion
                            }

                            break;
                        }
                    // Step 3 has two modes chosen by LastSdDlogBlock. At -1 the start block is
                    // searched by timestamp. Otherwise one block, starting at LastSdDlogBlock, is
                    // read and parsed per call, and the step repeats until the block reaches
                    // dli.CurrentBlock.
                    case 3:
                        {
                            #region read sd card data
                            //If sd card had not been read before, start with inital block, else with stored last block
                            if (this._monitor.LastSdDlogBlock != -1)
                            {
                                // Reading goes on only while the stored block is below the
                                // layout's CurrentBlock. An equal or higher block ends the
                                // download in the else branch below.
                                if (this._monitor.LastSdDlogBlock < dli.CurrentBlock)
                                {
                                    // Without a DataLogger nothing is read and _level is not
                                    // lowered, so the next call reaches the default case and
                                    // finishes the task.
                                    if (this._monitor.DataLogger != null)
                                    {
                                        data = new byte[4];
                                        convNbr = new byte[2];

                                        #region SD data retrieval FW 000-003
                                        // Firmware below 300: the block is first selected by
                                        // number, then read in pieces of up to 128 bytes.
                                        if (_monitor.Connection.Firmware < 300)
                                        {
                                            data = new byte[6];

                                            data[0] = 0x22;
                                            data[1] = 0x00;

                                            // The block number is sent as four bytes in host byte
                                            // order after the two command bytes.
                                            convNbr = BitConverter.GetBytes(this._monitor.LastSdDlogBlock);

                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            data[4] = convNbr[2];
                                            data[5] = convNbr[3];

                                            retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                            if (retVal == null)
                                            {
                                                throw new Exception();
                                            }

                                            convNbr = new byte[4];

                                            string para = "";
                                            // The two status bytes are turned into a length by
                                            // printing each as hex, two digits, and parsing
                                            // the joined text as hex. Bytes 2 and 0 give "0200",
                                            // which is 512. The block is only read when this
                                            // length is at least BlockSize.
                                            para = retVal[0].ToString("X2") + retVal[1].ToString("X2");
                                            convNbr = BitConverter.GetBytes(Int32.Parse(para, NumberStyles.AllowHexSpecifier));
                                            if (BitConverter.ToInt32(convNbr, 0) >= dli.BlockSize)
                                            {
                                                // Reads BlockSize bytes in 128-byte pieces. Example:
                                                // BlockSize 300 gives pieces at positions 0, 128 and
                                                // 256 with tmpStep 128, 128 and 44, and tmpLen
                                                // reaches 0 after the third request. Each request
                                                // asks for 128 bytes; tmpStep only decides when the
                                                // loop stops.
                                                ArrayList buildAry = new ArrayList();

                                                int tmpLen = dli.BlockSize;
                                                int tmpPos = 0;
                                                int tmpStep;

                                                while (tmpLen > 0)
                                                {
                                                    if (tmpLen >= 128)
                                                    {
                                                        tmpStep = 128;
                                                    }
                                                    else
                                                    {
                                                        tmpStep = tmpLen;
                                                    }

                                                    data = new byte[6];

                                                    data[0] = 0x20;
                                                    data[1] = 0x00;

                                                    convNbr = BitConverter.GetBytes(tmpPos);

                                                    data[2] = convNbr[0];
                                                    data[3] = convNbr[1];


                                                    convNbr = BitConverter.GetBytes(128);

                                                    data[4] = convNbr[0];
                                                    data[5] = convNbr[1];

                                                    retVal = null;
                                                    retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                                    if (retVal == null)
                                                    {
                                                        throw new Exception();
                                                    }

                                                    tmpPos = tmpPos + 128;
                                                    tmpLen = tmpLen - tmpStep;

                                                    // Replies are appended whole, so parseArray holds
                                                    // every byte returned, whatever the length of each
                                                    // reply.
                                                    buildAry.AddRange(retVal);
                                                }

                                                // ArrayList holds boxed bytes; ToArray(typeof(byte))
                                                // turns them back into a byte array for
                                                // Buffer.BlockCopy.
                                                byte[] parseArray = (byte[])buildAry.ToArray(typeof(byte));

                                                //Parse bytes by before converting them to integers
                                                //16 bytes header & 4 bytes stamp, then 4 bytes signal id, then 4 bytes value

                                                int parseLength = parseArray.Length;
                                                int parsePosition = 0;

                                                // Each record is a 16-byte header, with an 8-byte
                                                // BCD time stamp at offset 0 and an entry count N at
                                                // offset 12, followed by N pairs of a 4-byte signal
                                                // id and a 4-byte value. A record takes 16 + 8N
                                                // bytes, so for N = 3 the next record starts 40
                                                // bytes later. Parsing stops once 16 or fewer bytes
                                                // remain.
                                                while (parseLength > 16)
                                                {
                                                    byte[] tmpStampBytes = new byte[8];
                                                    byte[] tmpNumberBytes = new byte[4];

                                                    int parseUsed = 0;
                                                    int tmpNumber = 0;


                                                    Buffer.BlockCopy(parseArray, parsePosition + 0, tmpStampBytes, 0, 8);
                                                    Buffer.BlockCopy(parseArray, parsePosition + 12, tmpNumberBytes, 0, 4);

                                                    parseUsed = parseUsed + 16;

                                                    tmpNumber = BitConverter.ToInt32(tmpNumberBytes, 0);
                                                    // A count of 0 marks the end: parseLength 0 ends the
                                                    // while loop once this record's header is consumed.
                                                    // A count above 32767 is taken as a corrupt block
                                                    // and also ends it, though the pairs of the current
                                                    // record are still read by the loop below.
                                                    if (tmpNumber == 0) parseLength = 0;

                                                    //In case of a bad download, values might be invalid
                                                    if (tmpNumber > 32767)
                                                    {
                                                        parseLength = 0;
                                                    }

                                                    for (int O = 0; O < tmpNumber; O++)
                                                    {
                                                        byte[] tmpSignalIdBytes = new byte[4];
                                                        byte[] tmpValueBytes = new byte[4];

                                                        Buffer.BlockCopy(parseArray, parsePosition + 16 + O * 8, tmpSignalIdBytes, 0, 4);
                                                        Buffer.BlockCopy(parseArray, parsePosition + 16 + O * 8 + 4, tmpValueBytes, 0, 4);

                                                        parseUsed = parseUsed + 8;

                                                        string etoreValue = "";
                                                        double etoreValueNumber = 0.0;
                                                        bool f3010 = false;

                                                        // Device code 3010 is passed as a flag to
                                                        // processSignalValue, which returns a text and a
                                                        // numeric form of the raw id and value through its
                                                        // out parameters.
                                                        if (_monitor.Connection.DeviceCode == 3010)
                                                        {
                                                            f3010 = true;
                                                        }

                                                        Utils.processSignalValue(BitConverter.ToInt32(tmpSignalIdBytes, 0), f3010,
                                                            _ioCardConfig, BitConverter.ToInt32(tmpValueBytes, 0), out etoreValue, out etoreValueNumber);

                                                        DateTime tmpStamp = Misc.bcdStampToDateTime(tmpStampBytes, 0, 0);
                                                        // Only values whose decoded year is above 1 and
                                                        // whose stamp is not later than RetrievalEndDate are
                                                        // stored. RetrievalCurrentDate then follows the last
                                                        // stored stamp.
                                                        if (tmpStamp.Year > 1 && tmpStamp <= this._monitor.RetrievalEndDate)
                                                        {
                                                            // The group and position from step 2 are stored with
                                                            // each value; the last argument is 1 on this
                                                            // firmware.
                                                            this._monitor.DataLogger.addLoggerValue(this._monitor.Serial,
                                                            tmpStamp, BitConverter.ToInt32(tmpSignalIdBytes, 0),
                                                            etoreValueNumber, _group, _position, 1);

                                                            this._monitor.RetrievalCurrentDate = tmpStamp;
                                                        }


                                                        // A stamp with year 1 together with an UNKNOWN value
                                                        // counts as a bad read. The connection is closed,
                                                        // LastSdDlogBlock returns to -1, and _level 1 is
                                                        // lowered to 0 at the end of the step, so the next
                                                        // call starts over at step 1. break leaves only the
                                                        // pair loop, so the remaining records of this block
                                                        // are still parsed.
                                                        if (tmpStamp.Year == 1 && etoreValue == "UNKNOWN")
                                                        {
                                                            _monitor.Connection.Close();
                                                            _monitor.LastSdDlogBlock = -1;
                                                            _level = 1;
                                                            break;
                                                        }
                                                    }

                                                    // The next record starts right after the pairs read,
                                                    // since parseUsed is 16 plus 8 for each pair.
                                                    parseLength = parseLength - parseUsed;
                                                    parsePosition = parsePosition + parseUsed;
                                                }

                                                // On firmware below 500 the block number advances by
                                                // BlockSize per read, unless a bad read reset it to
                                                // -1.
                                                if (_monitor.LastSdDlogBlock != -1) _monitor.LastSdDlogBlock = _monitor.LastSdDlogBlock + dli.BlockSize;
                                            }
                                        }
                                        #endregion

                                        #region SD data retrieval FW 003
                                        else if (_monitor.Connection.Firmware < 500)
                                        {

                                            // Firmware 300 to 499: one command per block returns a
                                            // reply whose bytes 2 to 513 are parsed with the same
                                            // record layout.
                                            ArrayList buildAry = new ArrayList();

                                            //Set up new packet to read 512 Bytes! 

                                            data = new byte[6];

                                            data[0] = 0x2D;
                                            data[1] = 0x00;

                                            convNbr = BitConverter.GetBytes(this._monitor.LastSdDlogBlock);

                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            data[4] = convNbr[2];
                                            data[5] = convNbr[3];

                                            retVal = null;
                                            retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                                            if (retVal == null)
                                            {
                                                throw new Exception();
                                            }

                                            convNbr = new byte[4];
                                            convNbr[0] = retVal[0]; convNbr[1] = retVal[1];

                                            int actualBlockSize = BitConverter.ToInt32(convNbr, 0);

                                            // Array.Copy throws when the reply is shorter than 514
                                            // bytes. The outer catch then ends the step before
                                            // _level is lowered, so the next call finishes the
                                            // task.
                                            convNbr = new byte[512];
                                            Array.Copy(retVal, 2, convNbr, 0, 512);

                                            buildAry.AddRange(convNbr);

                                            byte[] parseArray = (byte[])buildAry.ToArray(typeof(byte));

                                            //Parse bytes by before converting them to integers
                                            //16 bytes header & 4 bytes stamp, then 4 bytes signal id, then 4 bytes value

                                            int parseLength = parseArray.Length;
                                            int parsePosition = 0;

                                            while (parseLength > 16)
                                            {
                                                byte[] tmpStampBytes = new byte[8];
                                                byte[] tmpNumberBytes = new byte[4];

                                                int parseUsed = 0;
                                                int tmpNumber = 0;


                                                Buffer.BlockCopy(parseArray, parsePosition + 0, tmpStampBytes, 0, 8);
                                                Buffer.BlockCopy(parseArray, parsePosition + 12, tmpNumberBytes, 0, 4);

                                                parseUsed = parseUsed + 16;

                                                tmpNumber = BitConverter.ToInt32(tmpNumberBytes, 0);
                                                if (tmpNumber == 0) parseLength = 0;

                                                //In case of a bad download, values might be invalid
                                                if (tmpNumber > 32767)
                                                {
                                                    parseLength = 0;
                                                }

                                                for (int A = 0; A < tmpNumber; A++)
                                                {
                                                    byte[] tmpSignalIdBytes = new byte[4];
                                                    byte[] tmpValueBytes = new byte[4];

                                                    // Pair reading stops at the end of the 512-byte
                                                    // buffer: a pair whose id or value offset reaches
                                                    // parseArray.Length is not read.
                                                    if (parsePosition + 16 + A * 8 >= parseArray.Length
                                                        || parsePosition + 16 + A * 8 + 4 >= parseArray.Length) break;

                                                    Buffer.BlockCopy(parseArray, parsePosition + 16 + A * 8, tmpSignalIdBytes, 0, 4);
                                                    Buffer.BlockCopy(parseArray, parsePosition + 16 + A * 8 + 4, tmpValueBytes, 0, 4);

                                                    parseUsed = parseUsed + 8;

                                                    string etoreValue = "";
                                                    double etoreValueNumber = 0.0;

                                                    bool readingSingle = false;
                                                    bool f3010 = false;

                                                    if (_monitor.Connection.DeviceCode == 3010)
                                                    {
                                                        f3010 = true;
                                                    }

                                                    DateTime tmpStamp = Misc.bcdStampToDateTime(tmpStampBytes, 0, 0);
                                                    int newVal = BitConverter.ToInt32(tmpSignalIdBytes, 0);

                                                    // A zero signal id is not processed, which leaves
                                                    // the value text empty and the number 0.0. Such an
                                                    // entry is still stored when its stamp qualifies.
                                                    if (newVal != 0)
                                                    {
                                                        Utils.processSignalValue(BitConverter.ToInt32(tmpSignalIdBytes, 0), f3010,
                                                           _ioCardConfig, BitConverter.ToInt32(tmpValueBytes, 0), out etoreValue, out etoreValueNumber);
                                                    }

                                                    // The storage rule matches the older firmware
                                                    // branch: a year above 1 and a stamp not after
                                                    // RetrievalEndDate.
                                                    if (tmpStamp.Year > 1 && !readingSingle && tmpStamp <= this._monitor.RetrievalEndDate)
                                                    {
                                                        this._monitor.DataLogger.addLoggerValue(this._monitor.Serial,
                                                        tmpStamp, BitConverter.ToInt32(tmpSignalIdBytes, 0),
                                                        etoreValueNumber, _group, _position, 1);

                                                        this._monitor.RetrievalCurrentDate = tmpStamp;
                                                    }


                                                    if (tmpStamp.Year == 1 && etoreValue == "UNKNOWN")
                                                    {
                                                        _monitor.Connection.Close();
                                                        _monitor.LastSdDlogBlock = -1;
                                                        // _level 1 here, lowered by one below, makes the
                                                        // next call start at step 1 again, so the logger
                                                        // layout is read afresh.
                                                        _level = 1;
                                                        break;
                                                    }
                                                }

                                                parseLength = parseLength - parseUsed;
                                                parsePosition = parsePosition + parseUsed;
                                            }

                                            // The block advances by BlockSize, as on firmware
                                            // below 300.
                                            if (_monitor.LastSdDlogBlock != -1) _monitor.LastSdDlogBlock = _monitor.LastSdDlogBlock + dli.BlockSize;
                                        }
                                        #endregion

                                        #region SD data retrieval FW 004
                                        else
                                        {
                                            // Firmware 500 or above: one command per block as in
                                            // the previous branch, but block numbers advance by
                                            // one, empty records can skip blocks or end the
                                            // download, and paired counter signals are joined into
                                            // 64-bit values.
                                            ArrayList buildAry = new ArrayList();

                                            data = new byte[6];
                                            data[0] = 0x60;
                                            data[1] = 0x00;

                                            // If the command throws, retVal is still the null set
                                            // just before it. The block number then drops by one,
                                            // the connection is closed below and the step ends
                                            // through the outer catch. _level is not lowered, so
                                            // the next call finishes the task.
                                            try
                                            {
                                                convNbr = BitConverter.GetBytes(this._monitor.LastSdDlogBlock);
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                data[4] = convNbr[2];
                                                data[5] = convNbr[3];

                                                retVal = null;
                                                retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
                                            }
                                            catch (Exception)
                                            {
                                                this._monitor.LastSdDlogBlock = this._monitor.LastSdDlogBlock - 1;
                                            }

                                            if (retVal == null)
                                            {
                                                _monitor.Connection.Close();
                                                throw new Exception();
                                            }

                                            convNbr = new byte[4];
                                            convNbr[0] = retVal[0]; convNbr[1] = retVal[1];

                                            int actualBlockSize = BitConverter.ToInt32(convNbr, 0);

                                            convNbr = new byte[512];
                                            Array.Copy(retVal, 2, convNbr, 0, 512);

                                            buildAry.AddRange(convNbr);

                                            byte[] parseArray = (byte[])buildAry.ToArray(typeof(byte));

                                            //Parse bytes by before converting them to integers
                                            //16 bytes header & 4 bytes stamp, then 4 bytes signal id, then 4 bytes value

                                            int parseLength = parseArray.Length;
                                            int parsePosition = 0;

                                            while (parseLength > 16)
                                            {
                                                byte[] tmpStampBytes = new byte[8];
                                                byte[] tmpNumberBytes = new byte[4];

                                                int parseUsed = 0;
                                                int tmpNumber = 0;


                                                Buffer.BlockCopy(parseArray, parsePosition + 0, tmpStampBytes, 0, 8);
                                                Buffer.BlockCopy(parseArray, parsePosition + 12, tmpNumberBytes, 0, 4);

                                                parseUsed = parseUsed + 16;

                                                tmpNumber = BitConverter.ToInt32(tmpNumberBytes, 0);
                                                // On this firmware an empty record also decides how
                                                // to go on. While the block is more than two below
                                                // CurrentBlock it is treated as a skipped block;
                                                // within two of it, the download ends.
                                                if (tmpNumber == 0)
                                                {
                                                    parseLength = 0;

                                                    // Example: LastSdDlogBlock 100 with CurrentBlock 200
                                                    // takes the skip path, where the line below makes
                                                    // the block 101 and the advance at the end of the
                                                    // branch makes it 102. With CurrentBlock 101 or 102
                                                    // the else path runs instead.
                                                    if (_monitor.LastSdDlogBlock + 1 != dli.CurrentBlock && _monitor.LastSdDlogBlock + 2 != dli.CurrentBlock)
                                                    {
                                                        _monitor.LastSdDlogBlock = _monitor.LastSdDlogBlock + 1;

                                                        // Five skips, counted across calls, give up. The
                                                        // block returns to -1 so the next pass of step 3
                                                        // searches again, _error is set and parsing stops.
                                                        // _level is still lowered at the end of the step, so
                                                        // the search runs on the next call.
                                                        _blocksSkipped++;
                                                        if (_blocksSkipped >= 5)
                                                        {
                                                            _monitor.LastSdDlogBlock = -1;

                                                            _blocksSkipped = 0;

                                                            e3serviceUtilities.writeToLogE3S("e3Service", "Multiple skipped blocks indicating communication failure / resetting block count and closing connection",
                                                _monitor.Connection, EventLogEntryType.Error, _monitor.LogToFile);

                                                            this._error = true;
                                                            parseLength = 0;
                                                        }

                                                    }
                                                    else
                                                    {
                                                        // Logs the reset, closes the connection and sets the
                                                        // block to -2, which the advance at the end of the
                                                        // branch turns into -1. _level 99 is lowered to 98
                                                        // there, so the next call reaches the default case
                                                        // and finishes the task.
                                                        e3serviceUtilities.writeToLogE3S("e3Service", "Block RESET",
                                                    _monitor.Connection, EventLogEntryType.Information, _monitor.LogToFile);

                                                        _monitor.Connection.Close();
                                                        _monitor.LastSdDlogBlock = -2;
                                                        _level = 99;
                                                    }
                                                }

                                                //In case of a bad download, values might be invalid
                                                if (tmpNumber > 32767)
                                                {
                                                    parseLength = 0;
                                                }

                                                for (int A = 0; A < tmpNumber; A++)
                                                {
                                                    byte[] tmpSignalIdBytes = new byte[4];
                                                    byte[] tmpValueBytes = new byte[4];

                                                    // Same end-of-buffer guard as in the firmware 300
                                                    // branch.
                                                    if (parsePosition + 16 + A * 8 >= parseArray.Length
                                                        || parsePosition + 16 + A * 8 + 4 >= parseArray.Length) break;

                                                    Buffer.BlockCopy(parseArray, parsePosition + 16 + A * 8, tmpSignalIdBytes, 0, 4);
                                                    Buffer.BlockCopy(parseArray, parsePosition + 16 + A * 8 + 4, tmpValueBytes, 0, 4);

                                                    parseUsed = parseUsed + 8;

                                                    string etoreValue = "";
                                                    double etoreValueNumber = 0.0;

                                                    bool readingDIC = false;
                                                    bool readingSingle = false;
                                                    bool f3010 = false;

                                                    if (_monitor.Connection.DeviceCode == 3010)
                                                    {
                                                        f3010 = true;
                                                    }

                                                    DateTime tmpStamp = Misc.bcdStampToDateTime(tmpStampBytes, 0, 0);

                                                    int convContent = BitConverter.ToInt32(tmpSignalIdBytes, 0);

                                                    // The raw id is filtered before the switch, so the
                                                    // case labels, the stored id and processSignalValue
                                                    // for single signals all see the filtered code. The
                                                    // counter pairs below pass the raw id bytes instead.
                                                    convContent = Utils.getFilteredSignalCode(convContent);

                                                    // Two groups of ids form counter pairs. The value of
                                                    // a first-group id fills the first four bytes of a
                                                    // 64-bit value, and the matching second-group id
                                                    // fills the last four. A pair becomes a value only
                                                    // when both halves share a time stamp; until then
                                                    // readingDIC stays true and the entry is not stored.
                                                    switch (convContent)
                                                    {
                                                        #region Signal Id's 0x40190003 - 0x40190F03
                                                        case 1075380227:
                                                        case 1075380483:
                                                        case 1075380739:
                                                        case 1075380995:
                                                        case 1075381251:
                                                        case 1075381507:
                                                        case 1075381763:
                                                        case 1075382019:
                                                        case 1075382275:
                                                        case 1075382531:
                                                        case 1075382787:
                                                        case 1075383043:
                                                        case 1075383299:
                                                        case 1075383555:
                                                        case 1075383811:
                                                        case 1075384067:
                                                            {
                                                                readingDIC = true;

                                                                // The counter number is the fifth and sixth digits
                                                                // of the id written as eight hex digits. Example:
                                                                // 0x12345678 formats as "12345678", Substring(4, 2)
                                                                // is "56", and that parses to 86.
                                                                int counterId = Convert.ToInt32(String.Format("{0:X8}", convContent).Substring(4, 2), 16);

                                                                // A counter not found in the monitor's collection is
                                                                // replaced by a new DigitalIntegratorCounter for
                                                                // this id.
                                                                DigitalIntegratorCounter digIntCntr = this._monitor.CurrentDigitalIntegratorCounters.getCounterById(counterId);
                                                                if (digIntCntr == null) digIntCntr = new DigitalIntegratorCounter(counterId);

                                                                // If the other half came earlier with this same
                                                                // stamp, the two halves are joined and the value
                                                                // becomes storable. Example on a little-endian host:
                                                                // this half 01 00 00 00 and a stored HiValue 02 00
                                                                // 00 00 give 0x0000000200000001, which is
                                                                // 8589934593.
                                                                if (digIntCntr.HiStamp == tmpStamp)
                                                                {
                                                                    readingDIC = false;

                                                                    byte[] intAry = new byte[8];

                                                                    intAry[0] = tmpValueBytes[0];
                                                                    intAry[1] = tmpValueBytes[1];
                                                                    intAry[2] = tmpValueBytes[2];
                                                                    intAry[3] = tmpValueBytes[3];

                                                                    intAry[4] = digIntCntr.HiValue[0];
                                                                    intAry[5] = digIntCntr.HiValue[1];
                                                                    intAry[6] = digIntCntr.HiValue[2];
                                                                    intAry[7] = digIntCntr.HiValue[3];

                                                                    Utils.processSignalValue(BitConverter.ToInt32(tmpSignalIdBytes, 0), f3010,
                                                                        ioCardConfig != null ? Misc.NotNull(ioCardConfig.CurrentValue) : null, BitConverter.ToInt64(intAry, 0), out etoreValue, out etoreValueNumber);
                                                                }

                                                                // This half and its stamp are kept whether or not a
                                                                // pair was completed, so a matching half that
                                                                // arrives later with the same stamp can complete it.
                                                                digIntCntr.LowStamp = tmpStamp;
                                                                digIntCntr.LowValue = tmpValueBytes;

                                                                break;
                                                            }
                                                        #endregion

                                                        #region Signal Id's 0x40190004 - 0x40190F04

                                                        case 1075380228:
                                                        case 1075380484:
                                                        case 1075380740:
                                                        case 1075380996:
                                                        case 1075381252:
                                                        case 1075381508:
                                                        case 1075381764:
                                                        case 1075382020:
                                                        case 1075382276:
                                                        case 1075382532:
                                                        case 1075382788:
                                                        case 1075383044:
                                                        case 1075383300:
                                                        case 1075383556:
                                                        case 1075383812:
                                                        case 1075384068:
                                                            readingDIC = true;

                                                            // The counter number is derived the same way as for
                                                            // the first group.
                                                            int counterId2 = Convert.ToInt32(String.Format("{0:X8}", convContent).Substring(4, 2), 16);

                                                            DigitalIntegratorCounter digIntCntr2 = this._monitor.CurrentDigitalIntegratorCounters.getCounterById(counterId2);

                                                            // The pair is completed when the stored LowValue has
                                                            // the same stamp. The stored bytes go first and this
                                                            // value second.
                                                            if (digIntCntr2.LowStamp == tmpStamp)
                                                            {
                                                                readingDIC = false;

                                                                byte[] intAry = new byte[8];

                                                                intAry[0] = digIntCntr2.LowValue[0];
                                                                intAry[1] = digIntCntr2.LowValue[1];
                                                                intAry[2] = digIntCntr2.LowValue[2];
                                                                intAry[3] = digIntCntr2.LowValue[3];

                                                                intAry[4] = tmpValueBytes[0];
                                                                intAry[5] = tmpValueBytes[1];
                                                                intAry[6] = tmpValueBytes[2];
                                                                intAry[7] = tmpValueBytes[3];

                                                                // linkedTmpSignalIdBytes is the same array as
                                                                // tmpSignalIdBytes, not a copy, so changing its
                                                                // first byte from 4 to 3 changes both. On a
                                                                // little-endian host this gives the matching
                                                                // first-group id for processing, while convContent,
                                                                // computed earlier, is still what gets stored.
                                                                byte[] linkedTmpSignalIdBytes = tmpSignalIdBytes;
                                                                if (linkedTmpSignalIdBytes[0] == 0x4)
                                                                {
                                                                    linkedTmpSignalIdBytes[0] = 0x3;
                                                                }

                                                                Utils.processSignalValue(BitConverter.ToInt32(linkedTmpSignalIdBytes, 0), f3010,
                                                                    ioCardConfig != null ? Misc.NotNull(ioCardConfig.CurrentValue) : null, BitConverter.ToInt64(intAry, 0), out etoreValue, out etoreValueNumber);
                                                            }

                                                            // This half and its stamp are kept for a first-group
                                                            // value that arrives later with the same stamp.
                                                            digIntCntr2.HiStamp = tmpStamp;
                                                            digIntCntr2.HiValue = tmpValueBytes;

                                                            break;
                                                        #endregion

                                                        // Every other id is a single 32-bit value, processed
                                                        // with _ioCardConfig.
                                                        default:
                                                            readingSingle = true;

                                                            break;
                                                    }

                                                    if (readingSingle)
                                                    {
                                                        Utils.processSignalValue(convContent, f3010,
                                                            _ioCardConfig, BitConverter.ToInt32(tmpValueBytes, 0), out etoreValue, out etoreValueNumber);
                                                    }

                                                    // An entry is stored when its stamp's year is above
                                                    // 1, the id is not an unfinished counter half, and
                                                    // the stamp is not after RetrievalEndDate. Bulk
                                                    // insert is begun again here if the DataLogger is
                                                    // not in bulk mode.
                                                    if (tmpStamp.Year > 1 && !readingDIC && tmpStamp <= this._monitor.RetrievalEndDate)
                                                    {
                                                        if (!this._monitor.DataLogger.BulkMode)
                                                        {
                                                            this._monitor.DataLogger.beginBulkInsert();
                                                        }

                                                        // The stored id is the filtered code; the last
                                                        // argument is 2 when Track is 1 and 1 otherwise.
                                                        this._monitor.DataLogger.addLoggerValue(this._monitor.Serial,
                                                        tmpStamp, convContent,
                                                        etoreValueNumber, _group, _position, (_monitor.Track == 1 ? 2 : 1));

                                                        this._monitor.RetrievalCurrentDate = tmpStamp;
                                                    }
                                                    else
                                                    {
                                                        // Every entry not stored is logged with its stamp
                                                        // year, the readingDIC flag and RetrievalEndDate, so
                                                        // each unfinished counter half produces one such log
                                                        // line.
                                                        e3serviceUtilities.writeToLogE3S("e3Service", "Entry skipped (TSY:" 
                                                            + tmpStamp.Year + ", SKP:" + readingDIC.ToString() + ", RED:" + _monitor.RetrievalEndDate.ToString() + ")",
                                                            _monitor.Connection, EventLogEntryType.Information, _monitor.LogToFile);
                                                    }

                                                    // Same bad-read restart as on older firmware: _level
                                                    // 1 becomes 0 at the end of the step, and
                                                    // LastSdDlogBlock -1 is not advanced.
                                                    if (tmpStamp.Year == 1 && etoreValue == "UNKNOWN")
                                                    {
                                                        _monitor.Connection.Close();
                                                        _monitor.LastSdDlogBlock = -1;
                                                        _level = 1;
                                                        break;
                                                    }
                                                }

                                                parseLength = parseLength - parseUsed;
                                                parsePosition = parsePosition + parseUsed;
                                            }

                                            // On this firmware the block advances by one per read,
                                            // while the older branches advance by BlockSize. A -1
                                            // from a reset stays -1, and the -2 from the block
                                            // reset becomes -1.
                                            if (_monitor.LastSdDlogBlock != -1) _monitor.LastSdDlogBlock = _monitor.LastSdDlogBlock + 1;
                                        }
                                        #endregion

                                        // Lowering _level makes the next call run step 3 again for
                                        // the next block, or, when a level was set above, makes it
                                        // reach that level.
                                        _level = _level - 1;
                                    }
                                }
                                else
                                {
                                    // The stored block has reached CurrentBlock, so the bulk
                                    // insert is finished and the task marked done when a
                                    // DataLogger exists.
                                    TimeSpan ts = DateTime.Now.Subtract(this._monitor.StartedTime);

                                    double downloadProgress = ((double)this._monitor.LastSdDlogBlock - (double)dli.StartBlock);

                                    double processingPortionValue = downloadProgress / 2.0 / ts.TotalSeconds;

                                    if (this._monitor != null && this._monitor.DataLogger != null)
                                    {
                                        this._monitor.DataLogger.finishBulkInsert();

                                        this._finished = true;
                                    }
                                }
                            }
                            else
                            {
                                // The search mode lowers _level first, so the next call comes back
                                // to step 3 and, once LastSdDlogBlock is set, starts reading
                                // blocks. A search that throws is retried the same way.
                                _level = this._level - 1;

                                #region find and set first count
                                // Without a layout from step 1, _level 0 makes the next call start
                                // at step 1.
                                if (dli == null)
                                {
                                    _level = 0;
                                }
                                else
                                {
                                    // The search time is five minutes before now, shifted back by
                                    // UtcDifference minutes, when LastSdDlogTime has year 1900.
                                    // Otherwise it is LastSdDlogTime moved back 60 minutes for
                                    // each earlier failed search. Example: with _findRetries 2 the
                                    // search looks 120 minutes before LastSdDlogTime.
                                    DateTime findDate = new DateTime(1700, 1, 1);

                                    if (this._monitor.LastSdDlogTime.Year == 1900)
                                    {
                                        findDate = DateTime.Now.AddMinutes(-5.0);
                                        findDate = findDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference * -1);
                                    }
                                    else
                                    {
                                        findDate = this._monitor.LastSdDlogTime;

                                        if (this._findRetries > 0)
                                        {
                                            findDate = findDate.AddMinutes(this._findRetries * 60 * -1);
                                        }
                                    }

                                    try
                                    {
                                        // Registers the e3Service event source in the Application
                                        // log if it is missing. Any failure here or in the log
                                        // call is swallowed.
                                        if (!EventLog.SourceExists("e3Service"))
                                        {
                                            EventLog.CreateEventSource("e3Service", "Application");
                                        }

                                        e3serviceUtilities.writeToLogE3S("e3Service", "Searching for timestamp " + findDate.ToShortDateString() + " " + findDate.ToLongTimeString(),
                                            _monitor.Connection, EventLogEntryType.Information, _monitor.LogToFile);
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    //Start looking for date stamps, finding and using target block number
                                    if (_monitor.Connection.Firmware < 500)
                                    {
                                        // Firmware below 500: the request carries the first and
                                        // last block to search, StartBlock and CurrentBlock minus
                                        // StepSize, and the search stamp.
                                        data = new byte[18];
                                        convNbr = new byte[2];
                                        retVal = null;

                                        data[0] = 0x17;
                                        data[1] = 0x00;

                                        convNbr = BitConverter.GetBytes(dli.StartBlock);

                                        data[2] = convNbr[0];
                                        data[3] = convNbr[1];
                                        data[4] = convNbr[2];
                                        data[5] = convNbr[3];

                                        convNbr = BitConverter.GetBytes(dli.CurrentBlock - dli.StepSize);

                                        data[6] = convNbr[0];
                                        data[7] = convNbr[1];
                                        data[8] = convNbr[2];
                                        data[9] = convNbr[3];

                                        // Bytes 6, 5 and 4 of the stamp from dateTimeToBcdStamp go
                                        // first and bytes 0, 1 and 2 after them, each trio
                                        // followed by a zero; byte 3 is not sent.
                                        byte[] findArray = Misc.dateTimeToBcdStamp(findDate, 0, 0);

                                        data[10] = findArray[6];
                                        data[11] = findArray[5];
                                        data[12] = findArray[4];
                                        data[13] = 0;
                                        data[14] = findArray[0];
                                        data[15] = findArray[1];
                                        data[16] = findArray[2];
                                        data[17] = 0;

                                        // A null reply ends the search through the outer catch.
                                        // _level was already lowered, so the next call searches
                                        // again.
                                        retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1500);
                                        if (retVal == null)
                                        {
                                            throw new Exception();
                                        }

                                        convNbr = new byte[4];
                                        convNbr[0] = retVal[0]; convNbr[1] = retVal[1]; convNbr[2] = retVal[2]; convNbr[3] = retVal[3];


                                        // The reply's first four bytes are the found block. They
                                        // are used only when the logger has moved past StartBlock;
                                        // with CurrentBlock equal to StartBlock the search starts
                                        // at StartBlock.
                                        int blockFound = dli.StartBlock;

                                        if (dli.CurrentBlock != dli.StartBlock) blockFound = BitConverter.ToInt32(convNbr, 0);

                                        // A found block of 0 or less leaves LastSdDlogBlock at -1,
                                        // so the next call searches again with the same time.
                                        if (blockFound > 0)
                                        {
                                            this._monitor.LastSdDlogBlock = blockFound;
                                        }
                                    }
                                    else
                                    {
                                        // Firmware 500 or above: the request adds the Track byte
                                        // and a zero, searches up to CurrentBlock minus 1 rather
                                        // than minus StepSize, and places the stamp bytes in the
                                        // same order.
                                        data = new byte[20];
                                        convNbr = new byte[2];
                                        retVal = null;

                                        data[0] = 0x42;
                                        data[1] = 0x00;
                                        data[2] = Convert.ToByte(_monitor.Track);
                                        data[3] = 0x00;

                                        convNbr = BitConverter.GetBytes(dli.StartBlock);

                                        data[4] = convNbr[0];
                                        data[5] = convNbr[1];
                                        data[6] = convNbr[2];
                                        data[7] = convNbr[3];

                                        convNbr = BitConverter.GetBytes(dli.CurrentBlock - 1);

                                        data[8] = convNbr[0];
                                        data[9] = convNbr[1];
                                        data[10] = convNbr[2];
                                        data[11] = convNbr[3];

                                        byte[] findArray = Misc.dateTimeToBcdStamp(findDate, 0, 0);

                                        data[12] = findArray[6];
                                        data[13] = findArray[5];
                                        data[14] = findArray[4];
                                        data[15] = 0;
                                        data[16] = findArray[0];
                                        data[17] = findArray[1];
                                        data[18] = findArray[2];
                                        data[19] = 0;

                                        retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 15000);
                                        if (retVal == null)
                                        {
                                            _monitor.Connection.Close();
                                            throw new Exception();
                                        }

                                        convNbr = new byte[4];
                                        convNbr[0] = retVal[0]; convNbr[1] = retVal[1]; convNbr[2] = retVal[2]; convNbr[3] = retVal[3];


                                        int blockFound = dli.StartBlock;
                                        // The reply block is used when the logger has moved past
                                        // StartBlock or CurrentBlock is -1, and only if it is
                                        // nonzero; otherwise StartBlock stays the candidate.
                                        if (dli.CurrentBlock != dli.StartBlock || dli.CurrentBlock == -1)
                                        {
                                            int newBlockFound = BitConverter.ToInt32(convNbr, 0);
                                            if (newBlockFound != 0) blockFound = newBlockFound;
                                        }

                                        // A positive block starts block reading on the next call,
                                        // and the result is logged together with StartBlock.
                                        if (blockFound > 0)
                                        {
                                            this._monitor.LastSdDlogBlock = blockFound;

                                            try
                                            {
                                                e3serviceUtilities.writeToLogE3S("e3Service", "Target block found: " + this._monitor.LastSdDlogBlock.ToString()
                                                + " [" + dli.StartBlock + "]",
                                                    this._monitor.Connection, EventLogEntryType.Information, _monitor.LogToFile);
                                            }
                                            catch (Exception) 
                                            {
                                            }
                                        }
                                        else
                                        {
                                            // A failed search is retried while _findRetries is at
                                            // most 10, each retry looking 60 minutes earlier. This
                                            // extra decrement, added to the one above, leaves
                                            // _level at 1, so the next call runs step 2 again
                                            // before searching.
                                            if (this._findRetries <= 10)
                                            {
                                                _level = _level - 1;
                                                this._findRetries = this._findRetries + 1;

                                                try
                                                {
                                                    e3serviceUtilities.writeToLogE3S("e3Service", "Target block NOT found (" + this._findRetries + ")",
                                                        this._monitor.Connection, EventLogEntryType.Information, _monitor.LogToFile);
                                                }
                                                catch (Exception)
                                                {
                                                }

                                            }
                                            else
                                            {
                                                // After eleven retries the counter resets.
                                                // StartBlock is used only when the reply was 0 and
                                                // the logger has no rollovers; otherwise
                                                // LastSdDlogBlock stays -1 and the next call
                                                // searches again from the unshifted time.
                                                this._findRetries = 0;

                                                try
                                                {
                                                    e3serviceUtilities.writeToLogE3S("e3Service", "Target block could not be found, continuing with StartBlock",
                                                        _monitor.Connection, EventLogEntryType.Information, _monitor.LogToFile);
                                                }
                                                catch (Exception)
                                                {
                                                }

                                                if ((blockFound == 0) && (dli.RollOverCount == 0))
                                                {
                                                    this._monitor.LastSdDlogBlock = dli.StartBlock;
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                            #endregion

                            break;
                        }
                    // Reached by any level beyond step 3, including after _level is set to 10 or
                    // 99 above. Ends the bulk insert begun in step 1 and marks the task finished.
                    default:
                        {
                            if (this._monitor != null && this._monitor.DataLogger != null)
                            {
                                this._monitor.DataLogger.finishBulkInsert();
                            }

                            this._finished = true;

                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
