/*
 * Sorts a reply code into a command, an error or neither, and returns a clsError whose Success
 * flag and ErrorMessage reflect that choice. parseMessage first tries the code as a CommandCode
 * name. On a match it sets Success to 1 and uses either a fixed description or, for WF, WN and WR,
 * the caller's responseData as the message. If that fails it tries ErrorCode and sets Success to
 * 0; WO passes responseData through there as well. Any other text gives Success 0 and "unable to
 * parse result". Every branch also writes a line to the console.
 */
using AppBase;
using System;
using System.ComponentModel;
using System.Linq;

namespace ProAccessSpaceInterface
{
    public class clsParseMessageSALTO
    {
        /// <summary>
        /// Names are the codes matched by parseMessage. Their numeric values run from CN = 0 to WR
        /// = 24 and come into play when numeric text is parsed: "3" is read as CCB.
        /// </summary>
        public enum CommandCode
        {
            CN,
            CC,
            CNB,
            CCB,
            CNM,
            CCM,
            CNMB,
            CCMB,
            CNMBX,
            CCMBX,
            CA,

            CO,
            MC,
            LT,
            P1,
            P2,
            P3,
            L1,
            L2,
            L3,
            CP,
            EX,
            WF,
            WN,
            WR
        }


        /// <summary>
        /// Names double as wire codes as well. No name may also appear in CommandCode, since the
        /// command enum is tried first and would win.
        /// </summary>
        public enum ErrorCode
        {

            ES,
            NC,
            NF,
            OV,
            EP,
            EF,
            TD,
            ED,
            EA,
            OS,
            EO,
            EV,
            ER,
            WO,
            WE
        }


        /// <summary>
        /// Each member's Description holds a one-character code, in the order 1–9, A–Z, a–z, then
        /// punctuation. The text has to be read through reflection on the field, since member names
        /// differ from it. The number suffixes on the last members are not their enum values:
        /// Authorisation_36 carries "!" and has the value 61. parseMessage does not read this enum.
        /// </summary>
        public enum AuthorisationDoors
        {
            [Description("1")]
            Authorisation_1,

            [Description("2")]
            Authorisation_2,

            [Description("3")]
            Authorisation_3,
            [Description("4")]
            Authorisation_4,
            [Description("5")]
            Authorisation_5,
            [Description("6")]
            Authorisation_6,
            [Description("7")]
            Authorisation_7,
            [Description("8")]
            Authorisation_8,
            [Description("9")]
            Authorisation_9,
            [Description("A")]
            Authorisation_A,
            [Description("B")]
            Authorisation_B,
            [Description("C")]
            Authorisation_C,
            [Description("D")]
            Authorisation_D,
            [Description("E")]
            Authorisation_E,
            [Description("F")]
            Authorisation_F,
            [Description("G")]
            Authorisation_G,
            [Description("H")]
            Authorisation_H,
            [Description("I")]
            Authorisation_I,
            [Description("J")]
            Authorisation_J,
            [Description("K")]
            Authorisation_K,
            [Description("L")]
            Authorisation_L,
            [Description("M")]
            Authorisation_M,
            [Description("N")]
            Authorisation_N,
            [Description("O")]
            Authorisation_O,
            [Description("P")]
            Authorisation_P,
            [Description("Q")]
            Authorisation_Q,
            [Description("R")]
            Authorisation_R,
            [Description("S")]
            Authorisation_S,
            [Description("T")]
            Authorisation_T,
            [Description("U")]
            Authorisation_U,
            [Description("V")]
            Authorisation_V,
            [Description("W")]
            Authorisation_W,
            [Description("X")]
            Authorisation_X,
            [Description("Y")]
            Authorisation_Y,
            [Description("Z")]
            Authorisation_Z,
            [Description("a")]
            Authorisation_a,
            [Description("b")]
            Authorisation_b,
            [Description("c")]
            Authorisation_c,
            [Description("d")]
            Authorisation_d,
            [Description("e")]
            Authorisation_e,
            [Description("f")]
            Authorisation_f,
            [Description("g")]
            Authorisation_g,
            [Description("h")]
            Authorisation_h,
            [Description("i")]
            Authorisation_i,
            [Description("j")]
            Authorisation_j,
            [Description("k")]
            Authorisation_k,
            [Description("l")]
            Authorisation_l,
            [Description("m")]
            Authorisation_m,
            [Description("n")]
            Authorisation_n,
            [Description("o")]
            Authorisation_o,
            [Description("p")]
            Authorisation_p,
            [Description("q")]
            Authorisation_q,
            [Description("r")]
            Authorisation_r,
            [Description("s")]
            Authorisation_s,
            [Description("t")]
            Authorisation_t,
            [Description("u")]
            Authorisation_u,
            [Description("v")]
            Authorisation_v,
            [Description("w")]
            Authorisation_w,
            [Description("x")]
            Authorisation_x,
            [Description("y")]
            Authorisation_y,
            [Description("z")]
            Authorisation_z,
            [Description("!")]
            Authorisation_36,
            [Description("#")]
            Authorisation_37,
            [Description("$")]
            Authorisation_38,
            [Description("%")]
            Authorisation_39,
            [Description("&")]
            Authorisation_40,
            [Description("(")]
            Authorisation_41,
            [Description(")")]
            Authorisation_42,
            [Description("*")]
            Authorisation_43,
            [Description("+")]
            Authorisation_44,
            [Description(",")]
            Authorisation_45,
            [Description("-")]
            Authorisation_46,
            [Description(".")]
            Authorisation_47,
            [Description("/")]
            Authorisation_48,
            [Description(":")]
            Authorisation_49,
            [Description(";")]
            Authorisation_50,
            [Description("<")]
            Authorisation_51,
            [Description("=")]
            Authorisation_52,
            [Description(">")]
            Authorisation_53,
            [Description("?")]
            Authorisation_54,
            [Description("@")]
            Authorisation_55,
            [Description("[")]
            Authorisation_56,
            [Description("\\")]
            Authorisation_57,
            [Description("]")]
            Authorisation_58,
            [Description("^")]
            Authorisation_59,
            [Description("_")]
            Authorisation_60,
            [Description("{")]
            Authorisation_61,
            [Description("}")]
            Authorisation_62
        };





        /// <summary>
        /// The class has no fields, so one instance can serve any number of parseMessage calls.
        /// </summary>
        public clsParseMessageSALTO()
        {

        }


        /// <summary>
        /// ASCIIcodes selects the branch. responseData is used only as the message text for WF, WN,
        /// WR and WO. A new clsError is built and returned on every path, so the result is never
        /// null.
        /// </summary>
        public clsError parseMessage(string ASCIIcodes, string responseData)
        {

            // Starts empty. A command value with no case, such as "99", which parses to an
            // undefined CommandCode, reaches the default case and leaves the message empty while
            // Success is 1.
            string errormsg = "";
            ErrorCode codeenum;
            CommandCode cCommand;
            clsError cError = new clsError();

            // Enum.TryParse without ignoreCase is case-sensitive, so "cn" fails both enums. It
            // also accepts surrounding spaces and any integer text, and returns false for null or
            // empty input, which then lands in the final else.
            if (System.Enum.TryParse(ASCIIcodes, out cCommand))
            {
                // Set before the switch for every command name. It records only that the code
                // parsed as a command.
                cError.Success = 1;
                switch (cCommand)
                {
                    case CommandCode.CN:
                        Console.WriteLine("encode a new guest card. : ");
                        errormsg = "encoded a new guest card."; break;
                    case CommandCode.CC:
                        Console.WriteLine("copy guest card");
                        errormsg = "copy guest card"; break;

                    case CommandCode.CNB:
                        Console.WriteLine("get binary data for a new guest card");
                        errormsg = "get binary data for a new guest card"; break;

                    case CommandCode.CCB:
                        Console.WriteLine("get binary data for a copy guest card");
                        errormsg = "get binary data for a copy guest card"; break;

                    case CommandCode.CNM:
                        Console.WriteLine("check-in for mobile apps");
                        errormsg = "check-in for mobile apps"; break;

                    case CommandCode.CCM:
                        Console.WriteLine("copy guest card for mobile apps");
                        errormsg = "copy guest card for mobile apps"; break;

                    case CommandCode.CNMB:
                        Console.WriteLine("get binary data for a new guest card for mobile apps");
                        errormsg = "get binary data for a new guest card for mobile apps"; break;

                    case CommandCode.CCMB:
                        Console.WriteLine("get binary data for a copy guest card for mobile apps");
                        errormsg = "get binary data for a copy guest card for mobile apps"; break;


                    case CommandCode.CNMBX:
                        Console.WriteLine("an extended version of ‘CNMB’ ");
                        errormsg = "an extended version of ‘CNMB’ ."; break;

                    case CommandCode.CCMBX:
                        Console.WriteLine("an extended version of ‘CCMB’");
                        errormsg = "an extended version of ‘CCMB’"; break;

                    case CommandCode.CA:
                        Console.WriteLine("single opening card ");
                        errormsg = " single opening card "; break;

                    case CommandCode.CO:
                        Console.WriteLine("checkout");
                        errormsg = "checkout"; break;

                    case CommandCode.MC:
                        Console.WriteLine("modify check-in data ");
                        errormsg = "modify check-in data "; break;

                    case CommandCode.LT:
                        Console.WriteLine("read the content of a card ");
                        errormsg = "read the content of a card "; break;

                    case CommandCode.P1:
                        Console.WriteLine(" write information on track #1");
                        errormsg = " write information on track #1"; break;

                    case CommandCode.P2:
                        Console.WriteLine(" write information on track #2");
                        errormsg = " write information on track #2"; break;

                    case CommandCode.P3:
                        Console.WriteLine("write information on track #3 ");
                        errormsg = "write information on track #3 "; break;

                    case CommandCode.L1:
                        Console.WriteLine(" read information on track #1");
                        errormsg = "  read information on track #1"; break;

                    case CommandCode.L2:
                        Console.WriteLine(" read information on track #2");
                        errormsg = "  read information on track #2"; break;

                    case CommandCode.L3:
                        Console.WriteLine(" read information on track #3");
                        errormsg = "  read information on track #3"; break;

                    case CommandCode.CP:
                        Console.WriteLine("cancel lost key ");
                        errormsg = "cancel lost key "; break;

                    case CommandCode.EX:
                        Console.WriteLine("abort task ");
                        errormsg = " abort task"; break;

                    // For the audit trail codes the message is responseData as given, not a
                    // description, so the event text travels in ErrorMessage. A null responseData
                    // leaves ErrorMessage null.
                    case CommandCode.WF:
                        Console.WriteLine("Oldest audit trail event");
                        errormsg = responseData; break;

                    case CommandCode.WN:
                        Console.WriteLine("Next audit trail event");
                        errormsg = responseData; break;

                    case CommandCode.WR:
                        Console.WriteLine("resend the last requested audit trail event");
                        errormsg = responseData; break;

                    default:
                        break;
                }
            }
            else if (System.Enum.TryParse(ASCIIcodes, out codeenum))
            {
                // Every error code, including WO, returns Success 0.
                cError.Success = 0;
                switch (codeenum)
                {
                    case ErrorCode.ES:

                        Console.WriteLine(" ErrorCode.ES : ");
                        errormsg = "Syntax error. The received message from the PMS is not correct"; break;
                    case ErrorCode.NC:

                        Console.WriteLine(" ErrorCode.NC : ");
                        errormsg = "No communication. The specified encoder does not answer"; break;
                    case ErrorCode.NF:

                        Console.WriteLine(" ErrorCode.NF : ");
                        errormsg = "No files. Database file in the PC interface is damaged, corrupted or not found. "; break;
                    case ErrorCode.OV:

                        Console.WriteLine(" ErrorCode.OV : ");
                        errormsg = "Overflow. The encoder is still busy executing a previous task and cannot accept a new one."; break;
                    case ErrorCode.EP:

                        Console.WriteLine(" ErrorCode.EP : ");
                        errormsg = "Card error. Card not found or wrongly inserted in the encoder. "; break;
                    case ErrorCode.EF:

                        Console.WriteLine(" ErrorCode.EF : ");
                        errormsg = "Format error. The card has been encoded by another system or may be damaged."; break;

                    case ErrorCode.TD:

                        Console.WriteLine(" ErrorCode.TD : ");
                        errormsg = "Unknown room. This error occurs when trying to encode a card for a non-existing room."; break;


                    case ErrorCode.ED:

                        Console.WriteLine(" ErrorCode.ED : ");
                        errormsg = "Timeout error. The encoder has been waiting too long for a card to be inserted. The operation is cancelled."; break;
                    case ErrorCode.EA:

                        Console.WriteLine(" ErrorCode.EA : ");
                        errormsg = "This error occurs when the PC interface cannot execute the ‘CC’ command (encode copies of a guest card) because the room is checked out. "; break;
                    case ErrorCode.OS:

                        Console.WriteLine(" ErrorCode.OS : ");
                        errormsg = "This error occurs when the requested room is out of service. "; break;
                    case ErrorCode.EO:

                        Console.WriteLine(" ErrorCode.EO : ");
                        errormsg = "The requested guest card is being encoded by another station. "; break;
                    case ErrorCode.EV:

                        Console.WriteLine(" ErrorCode.EV : ");
                        errormsg = "Card validity error. This error occurs when the inserted card for a ‘CN’, ‘CC’ or ‘CA’ command belongs to a valid staff user."; break;
                    case ErrorCode.ER:

                        Console.WriteLine(" ErrorCode.ER : ");
                        errormsg = "General error."; break;

                    // WE produces the same message as ER.
                    case ErrorCode.WE:

                        Console.WriteLine(" ErrorCode.ER : ");
                        errormsg = "General error."; break;
                    // Passes responseData through like WF, WN and WR, but with Success 0.
                    case ErrorCode.WO:

                        Console.WriteLine(" ErrorCode.WO : ");
                        errormsg = responseData; break;

                    // Every ErrorCode member has its own case, so this is reached only by a parsed
                    // value outside the named members, such as a comma-separated list whose
                    // combined value has no name.
                    default:
                        Console.WriteLine("No such error.");
                        errormsg = "No such error."; break;

                }


            }
            else
            {
                // Covers null, empty, wrongly cased or unknown codes.
                Console.WriteLine("unable to parse result");
                errormsg = "unable to parse result";
                cError.Success = 0;
            }
            // Runs after every branch, so ErrorMessage is always assigned, even when errormsg is
            // still empty.
            cError.ErrorMessage = errormsg;
            return cError;

        }

    }
}
