/*
 * Holds one line of G-code or point-cloud text as ASCII bytes and parses it into one float per
 * command letter, with Global.UNDEFINED_VALUE marking absent letters, which the has* properties
 * test. parse(String) walks the line character by character, collects each letter's digits and
 * hands the finished word to ProcessLastArgument. ProcessLastArgument stores axis values and turns
 * G and M numbers into a ControlCommandCompressed code, and a trailing ';' comment can set Type.
 * parsePointCloud reads comma- or space-separated point lines. ToString rebuilds G1, G2 and G3
 * lines from the fields, and GetString shifts and scales the stored X, Y and Z text.
 */
using System;
using System.Globalization;
using System.Text;
using CALLANOR.Utils;

namespace CALLANOR.UiCtrl
{
    public class GCodeShort : IDisposable
    {
        /// <summary>
        /// Each letter field holds the last parsed value for that letter, or Global.UNDEFINED_VALUE
        /// when the letter was absent; values are parsed as double and narrowed to float.
        /// </summary>
        public float a;
        public float b;
        public float c;
        public float d;
        public float x;
        public float y;
        public float z;
        public float e;
        public float t;
        public float f;
        public float i;
        public float j;
        public float k;
        public float l;
        public float h;
        public float s;
        public float p;
        public float r;
        public float executeTime;
        private Int32 flags;
        /// <summary>
        /// Raw ASCII bytes of the line; Text, ToString, GetString and the T-word check in
        /// ProcessLastArgument read these bytes rather than the parsed fields.
        /// </summary>
        public byte[] text;
        /// <summary>
        /// Reading decodes the stored bytes; writing encodes the new line (characters outside ASCII
        /// become '?') and reparses it at once, so every letter field follows the new text.
        /// </summary>
        public String Text
        {
            get
            {
                return ASCIIEncoding.ASCII.GetString(text);
            }
            set
            {
                // The bytes must be stored before parsing, because ProcessLastArgument checks
                // text[0] when it meets a T word.
                text = ASCIIEncoding.ASCII.GetBytes(value);
                this.parse(value);
            }
        }
        public bool IsCommentLine = false;
        public bool IsMoveLine = false;
        public bool IsRelativity = false;
        /// <summary>
        /// Set by an ';announce new layer' comment with a number; parse does not clear it, so it
        /// stays true if the same object is reparsed with another line.
        /// </summary>
        public bool NewLayer = false;
        /// <summary>
        /// Set when a T word at the start of the line is read and not cleared by parse, unlike the
        /// hasheadnumber property, which tests HeadIndex.
        /// </summary>
        public bool hasHeadNumber = false;
        public Int16 layer = 0;
        public Int32 LineNumber = 0;
        /// <summary>
        /// Filled only from a ';' comment that follows a G or M word on the same line; parse does
        /// not reset it.
        /// </summary>
        public GcodeShortType Type = GcodeShortType.None;
        /// <summary>
        /// Holds a ControlCommandCompressed value, or the raw M number for M44000 and above; parse
        /// sets it to 0, and it stays 0 if no recognised G or M number appears.
        /// </summary>
        public Int32 compressedCommand = 0;
        /// <summary>
        /// The undefined marker cast to char means no head was chosen; a leading T word fills it
        /// through convertToHeadIndex.
        /// </summary>
        public char HeadIndex = (char)Global.UNDEFINED_VALUE;
        public Int32 tool=0;
        /// <summary>
        /// Text from the ';' to the end of the line, kept with its leading ';' so ToString can
        /// append it as is.
        /// </summary>
        public string comment = "";
        /// <summary>
        /// Changed only by M words of 44000 or more, chosen by range in ProcessLastArgument.
        /// </summary>
        public CONTROLLER_TYPE ControllorType = CONTROLLER_TYPE.MOTOR;


        /// <summary>
        /// Leaves text null and every numeric field at 0 until Text is set, which stores the bytes
        /// and parses them.
        /// </summary>
        public GCodeShort()
        {
        }

        /// <summary>
        /// Marks every letter absent and keeps the bytes without parsing them; the caller must call
        /// parse with GCODE or POINTCLOUD before the fields hold values.
        /// </summary>
        public GCodeShort(byte[] bytes)
        {
            a = b = c = d = x = y = z = e = f = i = j = k = l = h = s = p = t = r = Global.UNDEFINED_VALUE;
            text = bytes;
        }

        public GCodeShort(string cmd)
        {
            // NUL characters are removed first, so none are stored in text or seen by the parser.
            cmd = System.Text.RegularExpressions.Regex.Replace(cmd, "\0", "");
            text = ASCIIEncoding.ASCII.GetBytes(cmd);
            a = b = c = d = x = y = z = e = f = i = j = k = l = h = s = p = t = r = Global.UNDEFINED_VALUE;
            parse(PARSE_MODE.GCODE);
        }

        public void Dispose()
        {
        }

        public char HEADINDEX
        {
            get { return this.HeadIndex; }
            set { this.HeadIndex = value; }
        }

        /// <summary>
        /// Every has* property compares its field with Global.UNDEFINED_VALUE, so a letter given as
        /// 0, such as X0, still counts as present.
        /// </summary>
        public bool hasA
        {
            get { return !(this.a == Global.UNDEFINED_VALUE); }
        }

        public bool hasB
        {
            get { return !(this.b == Global.UNDEFINED_VALUE); }
        }

        public bool hasC
        {
            get { return !(this.c == Global.UNDEFINED_VALUE); }
        }

        public bool hasD
        {
            get { return !(this.d == Global.UNDEFINED_VALUE); }
        }

        public bool hasX
        {
            get { return !(this.x == Global.UNDEFINED_VALUE); }
        }

        public bool hasY
        {
            get { return !(this.y == Global.UNDEFINED_VALUE); }
        }

        public bool hasZ
        {
            get { return !(this.z == Global.UNDEFINED_VALUE); }
        }

        public bool hasE
        {
            get { return !(this.e == Global.UNDEFINED_VALUE); }
        }

        public bool hasF
        {
            get { return !(this.f == Global.UNDEFINED_VALUE); }
        }

        public bool hasH
        {
            get { return !(this.h == Global.UNDEFINED_VALUE); }
        }

        public bool hasI
        {
            get { return !(this.i == Global.UNDEFINED_VALUE); }
        }

        public bool hasJ
        {
            get { return !(this.j == Global.UNDEFINED_VALUE); }
        }

        public bool hasK
        {
            get { return !(this.k == Global.UNDEFINED_VALUE); }
        }

        public bool hasL
        {
            get { return !(this.l == Global.UNDEFINED_VALUE); }
        }

        public bool hasS
        {
            get { return !(this.s == Global.UNDEFINED_VALUE); }
        }

        public bool hasP
        {
            get { return !(this.p == Global.UNDEFINED_VALUE); }
        }

        public bool hasR
        {
            get { return !(this.r == Global.UNDEFINED_VALUE); }
        }

        /// <summary>
        /// Derived from HeadIndex, so unlike the hasHeadNumber field it turns false again after
        /// parsing a line without a leading T word.
        /// </summary>
        public bool hasheadnumber
        {
            get { return !(this.HeadIndex == Global.UNDEFINED_VALUE); }
        }

        /// <summary>
        /// Stores one finished word, a letter plus its collected digits, into the matching field.
        /// It returns true only for G and M words; parse ORs that into hasvalue, which decides
        /// whether a later ';' comment is classified.
        /// </summary>
        public bool ProcessLastArgument(char CmdChar, String val)
        {
            // A space is the placeholder parse uses when no letter is pending, so digits collected
            // after a separator are dropped here.
            if (CmdChar == ' ')
                return false;
            Double db;
            // A failed parse leaves db at 0, so a bare letter such as 'X' followed by a space
            // stores 0 and then counts as present.
            Double.TryParse(val, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out db);
            switch (CmdChar)
            {
                case 'A':
                    this.a = (float)db;
                    break;
                case 'B':
                    this.b = (float)db;
                    break;
                case 'C':
                    this.c = (float)db;
                    break;
                case 'D':
                    this.d = (float)db;
                    break;
                case 'X':
                    this.x = (float)db;
                    break;
                case 'Y':
                    this.y = (float)db;
                    break;
                case 'Z':
                    this.z = (float)db;
                    break;
                case 'E':
                    this.e = (float)db;
                    break;
                case 'F':
                    this.f = (float)db;
                    break;
                case 'I':
                    this.i = (float)db;
                    break;
                case 'J':
                    this.j = (float)db;
                    break;
                case 'K':
                    this.k = (float)db;
                    break;
                case 'L':
                    this.l = (float)db;
                    break;
                case 'G':
                    float value = (float)db;
                    // Cases compare exact floats: '2.1' parsed as double and narrowed equals 2.1F,
                    // and 'G02' becomes 2, so both forms match.
                    switch (value)
                    {
                        case 0: compressedCommand = (int)ControlCommandCompressed.RAPID; break;
                        case 1: compressedCommand = (int)ControlCommandCompressed.LINEAR; break;
                        case 2: compressedCommand = (int)ControlCommandCompressed.ARC_CW; break;
                        case 2.1F: compressedCommand = (int)ControlCommandCompressed.ARC_CW_PAUSE; break;
                        case 2.2F: compressedCommand = (int)ControlCommandCompressed.ARC_CW_LASER_SWITCH; break;
                        case 2.3F: compressedCommand = (int)ControlCommandCompressed.ARC_CW_DEGREE_STEP; break;
                        case 3: compressedCommand = (int)ControlCommandCompressed.ARC_CCW; break;
                        case 3.1F: compressedCommand = (int)ControlCommandCompressed.ARC_CCW_PAUSE; break;
                        case 3.2F: compressedCommand = (int)ControlCommandCompressed.ARC_CCW_LASER_SWITCH; break;
                        case 3.3F: compressedCommand = (int)ControlCommandCompressed.ARC_CCW_DEGREE_STEP; break;
                        case 12: compressedCommand = (int)ControlCommandCompressed.CLOCK_WISE_CIRCLE; break;
                        case 13: compressedCommand = (int)ControlCommandCompressed.COUNTER_CLOCK_WISE_CIRCLE; break;
                        // G28 and G161 share MOVE_TO_ORIGIN, and G81, G82 and G83 below all give
                        // UV_ON.
                        case 28: compressedCommand = (int)ControlCommandCompressed.MOVE_TO_ORIGIN; break;
                        case 161: compressedCommand = (int)ControlCommandCompressed.MOVE_TO_ORIGIN; break;
                        case 162: compressedCommand = (int)ControlCommandCompressed.MILLING_MOVE;break;
                        case 53: compressedCommand = (int)ControlCommandCompressed.CO2_ON; break;
                        case 54: compressedCommand = (int)ControlCommandCompressed.CO2_OFF; break;
                        case 55: compressedCommand = (int)ControlCommandCompressed.CO2_PULSE; break;
                        case 56: compressedCommand = (int)ControlCommandCompressed.CO2_ON_PULSE; break;
                        case 57: compressedCommand = (int)ControlCommandCompressed.CO2_OFF_MEGA; break;
                        case 58: compressedCommand = (int)ControlCommandCompressed.CO2_OFF_PULSE_MEGA; break;
                        case 59: compressedCommand = (int)ControlCommandCompressed.CO2_LONG_PULSE; break;
                        case 81: compressedCommand = (int)ControlCommandCompressed.UV_ON; break;
                        case 82: compressedCommand = (int)ControlCommandCompressed.UV_ON; break;
                        case 83: compressedCommand = (int)ControlCommandCompressed.UV_ON; break;
                        case 84: compressedCommand = (int)ControlCommandCompressed.DIS_ON; break;
                        case 90: compressedCommand = (int)ControlCommandCompressed.ASBS_ON; break;
                        case 91: compressedCommand = (int)ControlCommandCompressed.ARC_0_CW_ARC; break;
                        case 92: compressedCommand = (int)ControlCommandCompressed.ARC_0_CCW_ARC; break;
                        // An unlisted G number leaves compressedCommand unchanged, yet the line is
                        // still marked as a move below.
                        default: break;
                    }
                    this.IsMoveLine = true;
                    return true;
                case 'M':
                    // The value is truncated, so 'M030' and 'M30.7' both give 30; unlisted M
                    // numbers below 44000 leave compressedCommand unchanged.
                    Int32 nCmd = (Int32)db;
                    if (nCmd == 30)
                        compressedCommand = (int)ControlCommandCompressed.M30;
                    else if (nCmd == 82)
                        compressedCommand = (int)ControlCommandCompressed.M82;
                    else if (nCmd == 83)
                        compressedCommand = (int)ControlCommandCompressed.M83;
                    else if (nCmd == 756)
                        compressedCommand = (int)ControlCommandCompressed.M756;
                    else if (nCmd == 660)
                        compressedCommand = (int)ControlCommandCompressed.M660;
                    else if (nCmd >= 44000)
                    {
                        // Ranges pick the controller: 44000-44099 is SIMPLE, 44100-44199 SECS,
                        // 44200 and above MOTOR; M44150, for example, sets SECS and stores 44150
                        // as compressedCommand.
                        if (nCmd < 44100) ControllorType = CONTROLLER_TYPE.SIMPLE;
                        else if (nCmd < 44200) ControllorType = CONTROLLER_TYPE.SECS;
                        else ControllorType = CONTROLLER_TYPE.MOTOR;

                        compressedCommand = nCmd;
                    }

                    // Every M word returns true, recognised or not, so a following ';' comment can
                    // be classified.
                    return true;
                case 'T':
                    // Honoured only when the stored line begins with T, so a T inside a G line, as
                    // in 'G1 T2', is ignored; the check reads text, not the string being parsed.
                    if (text[0] != (byte)'T')
                        break;
                    this.tool = (Int32)db;
                    // T3, for example, gives tool 3 and HeadIndex UV_RC_HEAD through
                    // convertToHeadIndex.
                    this.HeadIndex = (char)convertToHeadIndex(tool);
                    this.hasHeadNumber = true;
                    break;
                case 'R':
                    this.r = (float)db;
                    break;
                case 'H':
                    this.h = (float)db;
                    break;
                case 'S':
                    this.s = (float)db;
                    break;
                case 'P':
                    this.p = (float)db;
                    break;
                default: break;
            }
            // Value letters and T fall through to here, so only G and M words feed hasvalue.
            return false;
        }

        /// <summary>
        /// Keeps the raw comment, then matches prefixes with 'move to first ' removed, so '; move
        /// to first perimeter' gives Perimeter while comment keeps the full text.
        /// </summary>
        private void parseCommentIntotype(string comment)
        {
            this.comment = comment;
            comment = comment.Replace("move to first ", "");
            // The bridge test must come before the plain infill test, since '; infill (bridge)'
            // also starts with '; infill'.
            if (comment.StartsWith("; infill (bridge)"))
            {
                Type = GcodeShortType.BridgeInFill;
            }
            else if (comment.StartsWith("; infill"))
            {
                Type = GcodeShortType.Infill;
            }
            else if (comment.StartsWith("; perimeter"))
            {
                Type = GcodeShortType.Perimeter;
            }
            else if (comment.StartsWith("; brim"))
            {
                Type = GcodeShortType.Brim;
            }
            else if (comment.StartsWith("; skirt"))
            {
                Type = GcodeShortType.Skirt;
            }
            else if (comment.StartsWith("; fiber"))
            {
                Type = GcodeShortType.Fiber;
            }
            else if (comment.StartsWith("; support"))
            {
                Type = GcodeShortType.Support;
            }
            else
                Type = GcodeShortType.None;
        }

        /// <summary>
        /// Maps a head command number to a head variable number by head type. For CO2_Laser_Lens
        /// only 11 and 12 map, to 41 and 26; for other types 0-4 map to 11-15 and 5-9 to 21-25, so
        /// 7 gives 23. An unlisted command yields 0.
        /// </summary>
        public static int ConvertToHeadVariable(int headCommand, HeadType headType)
        {
            Int32 val = 0;

            switch (headType)
            {
                case HeadType.CO2_Laser_Lens:
                    switch (headCommand)
                    {
                        case 11: val = 41; break;
                        case 12: val = 26; break;
                    }
                    break;
                default:
                    switch (headCommand)
                    {
                        case 0: val = 11; break;
                        case 1: val = 12; break;
                        case 2: val = 13; break;
                        case 3: val = 14; break;
                        case 4: val = 15; break;
                        case 5: val = 21; break;
                        case 6: val = 22; break;
                        case 7: val = 23; break;
                        case 8: val = 24; break;
                        case 9: val = 25; break;
                    }
                    break;
            }
            return val;
        }

        /// <summary>
        /// Maps a tool number 0-9, or the matching HEAD_COMMAND value, to a HEAD_NUMBER index; a
        /// number matching no case falls back to UV_HEAD.
        /// </summary>
        public static int convertToHeadIndex(int headnumber)
        {
            Int32 index = (Int32)Global.HEAD_NUMBER.UV_HEAD;
            switch (headnumber)
            {
                case 0:
                case (int)Global.HEAD_COMMAND.UV_ON: index = (Int32)Global.HEAD_NUMBER.UV_HEAD; break;
                case 1:
                case (int)Global.HEAD_COMMAND.LASER_A_ON: index = (Int32)Global.HEAD_NUMBER.LASER_A_HEAD; break;
                case 2:
                case (int)Global.HEAD_COMMAND.LASER_B_ON: index = (Int32)Global.HEAD_NUMBER.LASER_B_HEAD; break;
                case 3:
                case (int)Global.HEAD_COMMAND.URC_ON: index = (Int32)Global.HEAD_NUMBER.UV_RC_HEAD; break;
                case 4:
                case (int)Global.HEAD_COMMAND.RD_ON: index = (Int32)Global.HEAD_NUMBER.UV_RD_HEAD; break;
                case 5:
                case (int)Global.HEAD_COMMAND.BD_ON: index = (Int32)Global.HEAD_NUMBER.BD_HEAD; break;
                case 6:
                case (int)Global.HEAD_COMMAND.CO2_ON: index = (Int32)Global.HEAD_NUMBER.CO2_LENS_HEAD; break;
                case 7:
                case (int)Global.HEAD_COMMAND.IND_ON: index = (Int32)Global.HEAD_NUMBER.IND_HEAD; break;
                case 8:
                case (int)Global.HEAD_COMMAND.TT_ON: index = (Int32)Global.HEAD_NUMBER.TT_HEAD; break;
                case 9:
                case (int)Global.HEAD_COMMAND.DIS_ON: index = (Int32)Global.HEAD_NUMBER.DIS_HEAD; break;
                // 25, 26 and 41 are outputs of ConvertToHeadVariable, so those results map back: 9
                // gives 25 and back 9 for the default type, and for the lens type 11 gives 41 and
                // back 11, 12 gives 26 and back 12.
                case 25: index = 9; break;
                case 26: index = 12; break;
                case 41: index = 11; break;
                case 91: index = 13; break;
                case 92: index = 14; break;
            }
            return index;
        }

        /// <summary>
        /// Decodes the stored bytes and hands them to the G-code parser or the point-cloud parser;
        /// any other mode does nothing.
        /// </summary>
        public void parse(PARSE_MODE Mode = PARSE_MODE.GCODE)
        {
            if (Mode == PARSE_MODE.GCODE)
                parse(ASCIIEncoding.ASCII.GetString(text));
            else if (Mode == PARSE_MODE.POINTCLOUD)
            {
                parsePointCloud(ASCIIEncoding.ASCII.GetString(text));
            }
        }
        /// <summary>
        /// Reads a point line such as 'X1.5,Y2,Z0.3' into x, y, z, e and f, storing a G field in i.
        /// It clears every letter except r, l and t, and leaves compressedCommand, IsMoveLine and
        /// the comment fields as they were.
        /// </summary>
        public void parsePointCloud(string line)
        {
            flags = 0xfffff;
            p = s = h = k = j = i = f = e = z = y = x = d = c = b = a = Global.UNDEFINED_VALUE;
            string[] fields = line.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length == 0)
                return;
            // A line whose first character is not X, including one with a leading space, leaves
            // every letter undefined.
            if (line[0] != 'X')
                return;
            // The loop variable s and the char c below shadow the fields of the same names, so
            // field writes go through this.
            foreach (string s in fields)
            {
                // One-character fields carry no value and are skipped.
                if (s.Length < 2)
                    continue;
                char c = s[0];
                string value = s.Substring(1);
                switch (c)
                {
                    case 'X':
                        // float.Parse throws on a malformed value, unlike the TryParse used for
                        // G-code lines.
                        this.x = float.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case 'Y':
                        this.y = float.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case 'Z':
                        this.z = float.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case 'E':
                        this.e = float.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case 'F':
                        this.f = float.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case 'G'://这个字段参考，点云扫描的文件格式表示组点
                        this.i = float.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    default: break;
                }
            }
        }
        /// <summary>
        /// Each listed capital letter flushes the pending word through ProcessLastArgument and
        /// starts a new one; digits, signs and dots are appended; space and comma flush and leave
        /// no letter pending; ';' flushes and ends the scan. 'G1 X10.5 Y-2' gives compressedCommand
        /// LINEAR, IsMoveLine true, x 10.5 and y -2.
        /// </summary>
        public void parse(String GcodeLine)
        {
            flags = 0xfffff;
            // Only per-line values are reset; NewLayer, layer, tool, hasHeadNumber, Type, comment
            // and ControllorType keep what earlier parses set.
            p = s = h = k = j = i = f = e = z = y = x = d = c = b = a = Global.UNDEFINED_VALUE;
            r = l = t = Global.UNDEFINED_VALUE;
            compressedCommand = 0;
            IsMoveLine = false;
            HeadIndex = (char)Global.UNDEFINED_VALUE;
            Int32 start;
            Int32 end;
            Char lastCmd;
            String lastVal;
            Boolean hasvalue;
            // An empty line or one starting with ';' is a comment line and sets no letters.
            if (String.IsNullOrEmpty(GcodeLine) || GcodeLine[0] == ';')
            {
                if (GcodeLine.StartsWith(";announce new layer"))
                {
                    // Takes the first run of digits, so ';announce new layer 12' sets layer 12.
                    System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"\d+");
                    System.Text.RegularExpressions.Match ma = rx.Match(GcodeLine);
                    if (ma.Value != "")
                    {
                        NewLayer = true;
                        layer = Int16.Parse(ma.Value);
                    }
                }
                this.IsCommentLine = true;
                return;
            }

            this.IsCommentLine = false;
            start = 0;
            end = GcodeLine.Length;
            lastCmd = ' ';
            lastVal = "";
            hasvalue = false;
            // The loop variable c shadows the field c, which is written only inside
            // ProcessLastArgument.
            foreach (char c in GcodeLine)
            {
                switch (c)
                {
                    // This flush-then-start pattern repeats for each listed letter; unlisted
                    // letters such as N, and lowercase letters, fall to default.
                    case 'A':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'B':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'C':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'D':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'X':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'Y':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'Z':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'E':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'F':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'I':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'J':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'G':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'H':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'L':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'M':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'S':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'R':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'P':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    case 'T':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = c;
                        lastVal = "";
                        break;
                    // Characters are kept verbatim, so '--1' or '1.2.3' reach TryParse as they are
                    // and become 0.
                    case '+':
                    case '-':
                    case '.':
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        lastVal += c;
                        break;
                    // After a separator no letter is pending, so digits that follow before the
                    // next letter are discarded by ProcessLastArgument.
                    case ' ':
                    case ',':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = ' ';
                        lastVal = "";
                        break;
                    // Flushes the last word before the comment so its value is kept.
                    case ';':
                        hasvalue |= ProcessLastArgument(lastCmd, lastVal);
                        lastCmd = ' ';
                        lastVal = "";
                        // Without a G or M word earlier on the line the comment is neither stored
                        // nor classified, and Type keeps its old value.
                        if (!hasvalue)
                            return;
                        // start equals the index of ';', so this takes the comment through the end
                        // of the line, ';' included; for 'G1 X5 ; infill' it is '; infill'.
                        lastVal = (GcodeLine.Substring(start, end - start));
                        parseCommentIntotype(lastVal);
                        return;
                    // Digits after a skipped character join whatever word is pending, so 'X1N5'
                    // gives x 15.
                    default: break;
                }
                // Counts characters so that start is the current index when ';' is reached.
                start++;
            }
            // A line ending in a bare letter or a separator has nothing left to flush; the return
            // value is unused because no comment follows.
            if (lastVal == "") return;
            ProcessLastArgument(lastCmd, lastVal);
        }
        /// <summary>
        /// Replaces a whole word that begins with oldsz. The word runs from the first match to the
        /// next space or the end: with 'G1 X10.00 Y5' and oldsz 'X10', it is 'X10.00' (indices 3 to
        /// 8). If oldsz is not found the text is returned unchanged.
        /// </summary>
        private string ReplaceFT(string sz, string oldsz, string newsz)
        {
            int l = sz.IndexOf(oldsz);
            if (l == -1)
                return sz;
            int m = sz.IndexOf(' ', l);
            if (m == -1)
                m = sz.Length;
            oldsz = sz.Substring(l, m - l);
            // Replace swaps every occurrence of that word, not only the first.
            return sz.Replace(oldsz, newsz);
        }
        public string GetString(float xOffset, float yOffset, float zOffset, float scaleX = 1, float scaleY = 1, float scaleZ = 1)
        {
            if (scaleX != 1 || scaleY != 1 || scaleZ != 1 || xOffset != 0 || yOffset != 0 || zOffset != 0)
            {
                if (text.Length < 2)
                    return ASCIIEncoding.ASCII.GetString(text);
                // Only lines starting with G are rewritten; M, T and comment lines pass through.
                if (text[0] != 'G')
                    return ASCIIEncoding.ASCII.GetString(text);
                string sourse = ASCIIEncoding.ASCII.GetString(text);
                string oldsz, newsz;
                if (this.hasX)
                {
                    // oldsz is built from the parsed float, so it matches when that formatting is
                    // a prefix of the written word, as 'X10' is of 'X10.00'; otherwise the word
                    // stays as is.
                    oldsz = "X" + x.ToString(CultureInfo.InvariantCulture);
                    newsz = "X" + ((x + xOffset) * scaleX).ToString(CultureInfo.InvariantCulture);
                    sourse = ReplaceFT(sourse, oldsz, newsz);
                }
                if (this.hasY)
                {
                    oldsz = "Y" + y.ToString(CultureInfo.InvariantCulture);
                    newsz = "Y" + ((y + yOffset) * scaleY).ToString(CultureInfo.InvariantCulture);
                    sourse = ReplaceFT(sourse, oldsz, newsz);
                }
                if (this.hasZ)
                {
                    oldsz = "Z" + z.ToString(CultureInfo.InvariantCulture);
                    newsz = "Z" + ((z + zOffset) * scaleZ).ToString(CultureInfo.InvariantCulture);
                    sourse = ReplaceFT(sourse, oldsz, newsz);
                }
                return sourse;
            }
            return ASCIIEncoding.ASCII.GetString(text);
        }

        /// <summary>
        /// Comment lines, M756, RAPID, the CO2 commands and any unlisted command return the stored
        /// text. LINEAR, ARC_CW and ARC_CCW are rebuilt in the fixed order X Y Z A B C D I J H K P
        /// R S F E with invariant formatting, then the comment is appended; L and T are not
        /// written. 'G1 F1200 X10.50 ; perimeter' becomes 'G1 X10.5 F1200; perimeter'.
        /// </summary>
        public override string ToString()
        {
            string sz = "";
            if (IsCommentLine)
                return Text;
            switch (compressedCommand)
            {
                case (Int32)ControlCommandCompressed.M756:
                case (Int32)ControlCommandCompressed.RAPID:
                case (Int32)ControlCommandCompressed.CO2_ON:
                case (Int32)ControlCommandCompressed.CO2_OFF:
                case (Int32)ControlCommandCompressed.CO2_PULSE:
                case (Int32)ControlCommandCompressed.CO2_ON_PULSE:
                case (Int32)ControlCommandCompressed.CO2_OFF_MEGA:
                case (Int32)ControlCommandCompressed.CO2_OFF_PULSE_MEGA:
                case (Int32)ControlCommandCompressed.CO2_LONG_PULSE:
                    {
                        return Text;
                    }
                case (Int32)ControlCommandCompressed.LINEAR:
                    sz = "G1";
                    break;
                case (Int32)ControlCommandCompressed.ARC_CW:
                    sz = "G2";
                    break;
                case (Int32)ControlCommandCompressed.ARC_CCW:
                    sz = "G3";
                    break;
                default:
                    return Text;
            }

            if (this.hasX)
                sz += " X" + this.x.ToString(CultureInfo.InvariantCulture);
            if (this.hasY)
                sz += " Y" + this.y.ToString(CultureInfo.InvariantCulture);
            if (this.hasZ)
                sz += " Z" + this.z.ToString(CultureInfo.InvariantCulture);
            if (this.hasA)
                sz += " A" + this.a.ToString(CultureInfo.InvariantCulture);
            if (this.hasB)
                sz += " B" + this.b.ToString(CultureInfo.InvariantCulture);
            if (this.hasC)
                sz += " C" + this.c.ToString(CultureInfo.InvariantCulture);
            if (this.hasD)
                sz += " D" + this.d.ToString(CultureInfo.InvariantCulture);
            if (this.hasI)
                sz += " I" + this.i.ToString(CultureInfo.InvariantCulture);
            if (this.hasJ)
                sz += " J" + this.j.ToString(CultureInfo.InvariantCulture);
            if (this.hasH)
                sz += " H" + this.h.ToString(CultureInfo.InvariantCulture);
            if (this.hasK)
                sz += " K" + this.k.ToString(CultureInfo.InvariantCulture);
            if (this.hasP)
                sz += " P" + this.p.ToString(CultureInfo.InvariantCulture);
            if (this.hasR)
                sz += " R" + this.r.ToString(CultureInfo.InvariantCulture);
            if (this.hasS)
                sz += " S" + this.s.ToString(CultureInfo.InvariantCulture);
            if (this.hasF)
                sz += " F" + this.f.ToString(CultureInfo.InvariantCulture);
            if (this.hasE)
                sz += " E" + this.e.ToString(CultureInfo.InvariantCulture);

            sz += comment;

            return sz;
        }
    }
}
