// Stand-in fuer die RS485-Schnittstelle des HERMES-Hostprogramms und fuer den Pelroro-Antrieb (FU) dahinter
// (weder HERMES noch der Antrieb sind hier zu haben). Der Antrieb haelt seinen Zustand (Tor, Register)
// und beantwortet jeden Aufruf daraus, Werte little-endian wie BitConverter sie liest.
namespace HERMES.Interface
{
    /// <summary>
    /// RS485-Schnittstelle mit einem emulierten Pelroro-Antrieb
    /// </summary>
    public class SerialParaInterface
    {
        /// <summary>
        /// ein Register des Antriebs
        /// </summary>
        private class Register
        {
            public ushort Value;
            public ushort Minimum = 0;
            public ushort Maximum = 10000;
            public ushort Default = 0;
            public ushort Step = 1;
            public byte Unit = 0; // keine
            public byte AccessLevel = 0x3F; // RW fuer Steuerung, Test und Debug
        }

        private const byte Address = 1;
        private const byte FunctionUniversalIO = 0x46;
        private const byte IllegalDataAddress = 2;
        private const byte IllegalDataValue = 3;

        // Betriebszustaende (Bits 0-2 des Statusregisters)
        private const int Stop = 0;
        private const int Opening = 1;
        private const int Closing = 2;
        private const int DoorOpen = 3;
        private const int DoorClosed = 4;

        private int state = DoorClosed;
        private int percent = 0;
        private bool inverted;
        private bool pip1;
        private bool pip2;
        private ushort messageCount;
        private Register[] registers = new Register[100];

        public SerialParaInterface()
        {
            for (int i = 0; i < registers.Length; i++)
            {
                registers[i] = new Register();
            }
        }

        /// <summary>
        /// zyklischer Austausch: Kommando an den Antrieb, Zustand des Antriebs zurueck (15 Byte)
        /// </summary>
        /// <param name="cmd">Kommando (0: keines)</param>
        /// <param name="subCmd">Unterkommando</param>
        /// <param name="statAct">Steuerwort (0x0800 Power ENPO)</param>
        public byte[] Transceive_PelroroTranceiveUniversalIO(byte cmd, ushort subCmd, ushort statAct)
        {
            messageCount++;
            switch (cmd)
            {
                case 2: state = Closing; break;
                case 3: state = Opening; break;
                case 4: state = Stop; break;
                case 64: inverted = !inverted; break;
                case 38: pip1 = SwitchPip(pip1, subCmd); break;
                case 39: pip2 = SwitchPip(pip2, subCmd); break;
            }
            // das Tor faehrt je Aufruf 1 %
            if (state == Opening && ++percent >= 100)
            {
                percent = 100;
                state = DoorOpen;
            }
            if (state == Closing && --percent <= 0)
            {
                percent = 0;
                state = DoorClosed;
            }

            int status = state;
            if ((statAct & 0x0800) != 0) status |= 0x8000; // ready
            if (cmd != 0) status |= 0x4000; // acknowledged
            if (inverted) status |= 0x0020;

            byte[] answer = Answer(15, FunctionUniversalIO);
            answer[5] = (byte)((pip1 ? 0x40 : 0) | (pip2 ? 0x20 : 0));
            Put(answer, 6, (ushort)status);
            Put(answer, 10, (ushort)(10000 + 100 * percent));
            return answer;
        }

        /// <summary>
        /// Read Holding Register [0x03]
        /// </summary>
        public byte[] Transceive_PelroroReadHoldingRegister(ushort start, ushort count)
        {
            messageCount++;
            if (start + count > registers.Length)
            {
                return Exception(0x03, IllegalDataAddress);
            }
            byte[] answer = Answer(5 + 2 * count, 0x03);
            answer[2] = (byte)count;
            for (int i = 0; i < count; i++)
            {
                Put(answer, 3 + 2 * i, registers[start + i].Value);
            }
            Put(answer, 3 + 2 * count, messageCount);
            return answer;
        }

        /// <summary>
        /// Write Single Register [0x06]
        /// </summary>
        public byte[] Transceive_PelroroWriteSingleRegister(ushort address, ushort value)
        {
            messageCount++;
            if (address >= registers.Length)
            {
                return Exception(0x06, IllegalDataAddress);
            }
            if (!InRange(registers[address], value))
            {
                return Exception(0x06, IllegalDataValue);
            }
            registers[address].Value = value;
            byte[] answer = Answer(8, 0x06);
            Put(answer, 2, address);
            Put(answer, 4, value);
            Put(answer, 6, messageCount);
            return answer;
        }

        /// <summary>
        /// Read Parameter Set [0x45]: Wert, Grenzen, Vorgabe, Schrittweite, Einheit und Zugriff eines Registers
        /// </summary>
        public byte[] Transceive_PelroroReadParameterSet(ushort id)
        {
            messageCount++;
            if (id >= registers.Length)
            {
                return Exception(0x45, IllegalDataAddress);
            }
            Register register = registers[id];
            byte[] answer = Answer(18, 0x45);
            Put(answer, 2, id);
            Put(answer, 4, register.Value);
            Put(answer, 6, register.Maximum);
            Put(answer, 8, register.Minimum);
            Put(answer, 10, register.Default);
            Put(answer, 12, register.Step);
            answer[14] = register.Unit;
            answer[15] = register.AccessLevel;
            Put(answer, 16, messageCount);
            return answer;
        }

        /// <summary>
        /// Write Multiple Register [0x10]: schreibt alle Werte oder, bei einem Fehler, keinen
        /// </summary>
        public byte[] Transceive_PelroroWriteMultipletRegister(ushort start, byte count, ushort[] values)
        {
            messageCount++;
            if (start + count > registers.Length)
            {
                return Exception(0x10, IllegalDataAddress);
            }
            for (int i = 0; i < count; i++)
            {
                if (!InRange(registers[start + i], values[i]))
                {
                    return Exception(0x10, IllegalDataValue);
                }
            }
            for (int i = 0; i < count; i++)
            {
                registers[start + i].Value = values[i];
            }
            byte[] answer = Answer(7, 0x10);
            Put(answer, 2, start);
            answer[4] = count;
            Put(answer, 5, messageCount);
            return answer;
        }

        private static bool SwitchPip(bool on, ushort subCmd)
        {
            if (subCmd == 1) return true;
            if (subCmd == 2) return false;
            return on;
        }

        private static bool InRange(Register register, ushort value)
        {
            return value >= register.Minimum && value <= register.Maximum;
        }

        private static byte[] Answer(int length, byte functionCode)
        {
            byte[] answer = new byte[length];
            answer[0] = Address;
            answer[1] = functionCode;
            return answer;
        }

        private static byte[] Exception(byte functionCode, byte exceptionCode)
        {
            byte[] answer = Answer(3, (byte)(functionCode | 0x80));
            answer[2] = exceptionCode;
            return answer;
        }

        private static void Put(byte[] data, int offset, ushort value)
        {
            data[offset] = (byte)value;
            data[offset + 1] = (byte)(value >> 8);
        }
    }
}
