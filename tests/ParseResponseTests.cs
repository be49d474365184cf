using System;
using System.Globalization;
using IO_RS485.Connection.Controller;
using IO_RS485.SQLite;
using Xunit;

namespace IO_RS485.Tests
{
    public class ParseResponseTests
    {
        /// <summary>
        /// Reaches BaseController's response check the way both bus controllers use it.
        /// </summary>
        private class ResponseCheck : BaseController
        {
            public ResponseCheck()
            {
                InitBaseController(null, CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Checks Response as the reply to a write, whose reply is 8 bytes long.
            /// </summary>
            public ParseResponseResultEnum Parse(byte[] Command, byte[] Response)
            {
                ResponseSize = 8;
                this.Command = Command;
                this.Response = Response;
                return ParseResponse();
            }

            public override void SetCommandCount(int CommandCount)
            {
            }

            public override bool SendAndReceiveCommand(byte[] Command)
            {
                throw new NotSupportedException();
            }

            public override bool SendAndReceiveCommand(byte[] Command, int ReadSize)
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Frame bytes with their CRC, in a buffer of Size bytes.
        /// </summary>
        private static byte[] Frame(int Size, params byte[] Bytes)
        {
            byte[] Result = new byte[Size];
            Bytes.CopyTo(Result, 0);
            CRC16.SetCRC16(Result, Bytes.Length);
            return Result;
        }

        [Fact]
        public void ParseResponseRefusesBadCrcShortReplyAndErrorCode()
        {
            ResponseCheck Check = new ResponseCheck();
            byte[] Write = Frame(8, 0xFE, 0x06, 0x00, 0x17, 0x00, 0x5A);

            Assert.Equal(BaseController.ParseResponseResultEnum.OK, Check.Parse(Write, Frame(8, 0xFE, 0x06, 0x00, 0x17, 0x00, 0x5A)));

            byte[] Corrupted = Frame(8, 0xFE, 0x06, 0x00, 0x17, 0x00, 0x5A);
            Corrupted[5] = 0x5B;
            Assert.Equal(BaseController.ParseResponseResultEnum.ChecksumError, Check.Parse(Write, Corrupted));

            // A Modbus exception reply (address, 0x86, code) is shorter than a write's reply.
            Assert.Equal(BaseController.ParseResponseResultEnum.ResponseLengthError, Check.Parse(Write, Frame(6, 0xFE, 0x86, 0x02)));

            Assert.Equal(BaseController.ParseResponseResultEnum.ResponseError, Check.Parse(Write, Frame(8, 0xFE, 0x03, 0x00, 0x17, 0x00, 0x5A)));
            Assert.Equal(BaseController.ParseResponseResultEnum.ErrorCode, Check.Parse(Write, Frame(8, 0xFE, 0x06, 0x00, 0x17, 0xFF, 0xA5)));
        }
    }
}
