/*
 * Declares the enums shared by the Modbus code: the transport framing, the device role, and a
 * result-code set in which 0 means success and each failure has its own negative value.
 */
namespace RenreRen.Lib
{
    /// <summary>
    /// The two serial modes differ in encoding and error check, as noted on each member; TCP_IP and
    /// UDP_IP are the network transports.
    /// </summary>
    public enum ConnectionType
    {
        SERIAL_RTU,      // data coded in binary, 16-bit CRC error detection
        SERIAL_ASCII,    // data coded in ASCII, LRC error detection
        TCP_IP,
        UDP_IP
    };

    public enum DeviceType
    {
        MASTER,
        SLAVE
    }

    /// <summary>
    /// Modbus exception codes
    /// </summary>
    public enum Errors
    {
        /// <summary>
        /// Values -1 to -19 and -29 describe checks on a frame or request. The EXCEPTION_ members
        /// from -20 to -28 name the standard Modbus exception responses a slave can return.
        /// </summary>
        NO_ERROR = 0,
        RX_TIMEOUT = -1,                                  // reception timeout
        WRONG_TRANSACTION_ID = -2,
        WRONG_PROTOCOL_ID = -3,
        WRONG_RESPONSE_UNIT_ID = -4,
        WRONG_RESPONSE_FUNCTION_CODE = -5,
        WRONG_MESSAGE_LEN = -6,
        WRONG_RESPONSE_ADDRESS = -7,
        WRONG_RESPONSE_REGISTERS = -8,
        WRONG_RESPONSE_VALUE = -9,
        WRONG_CRC = -10,
        WRONG_LRC = -11,
        START_CHAR_NOT_FOUND = -12,
        END_CHARS_NOT_FOUND = -13,
        WRONG_RESPONSE_AND_MASK = -14,
        WRONG_RESPONSE_OR_MASK = -15,                                           
        THREAD_BLOCK_REQUEST = -16,
        WRONG_WRITE_SINGLE_COIL_VALUE = -17,
        TOO_MANY_REGISTERS_REQUESTED = -18,
        ZERO_REGISTERS_REQUESTED = -19,
        EXCEPTION_ILLEGAL_FUNCTION = -20,
        EXCEPTION_ILLEGAL_DATA_ADDRESS = -21,       // output address not exists in modbus serial slave
        EXCEPTION_ILLEGAL_DATA_VALUE = -22,
        EXCEPTION_SLAVE_DEVICE_FAILURE = -23,
        EXCEPTION_ACKNOLEDGE = -24,
        EXCEPTION_SLAVE_DEVICE_BUSY = -25,
        EXCEPTION_MEMORY_PARITY_ERROR = -26,
        EXCEPTION_GATEWAY_PATH_UNAVAILABLE = -27,
        EXCEPTION_GATEWAY_TARGET_DEVICE_FAILED_TO_RESPOND = -28,
        WRONG_REGISTER_ADDRESS = -29
    }

}
