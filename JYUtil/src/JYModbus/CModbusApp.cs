/*
 * Splits a register range into CModbusReg requests, one per chunk, in ascending register order.
 * Write data is cut per chunk from one big-endian byte buffer. The UInt16 overload packs its
 * values into such a buffer first.
 */
using System;
using System.Collections.Generic;

namespace JYModbus
{
    /// <summary>
    /// Builds master requests; reads are split at 125 registers and writes at 123, the Modbus maxima.
    /// </summary>
    public static class CModbusApp
    {
        public static List<CModbusReg> ReadHoldings(int addr, int regstart, int regnum, int timeout)
        {
            List<CModbusReg> result = new List<CModbusReg>();
            // For example, 300 registers from 0x100 give reads of 125 at 0x100, 125 at 0x17D and
            // 50 at 0x1FA. A regnum of 0 or less gives an empty list.
            for (int i = 0; i < regnum; i += 125)
            {
                result.Add(new CModbusReg
                {
                    addr = (byte)addr,
                    code = CModbusCode.mbc_ReadRegister,
                    regstart = regstart + i,
                    regnum = Math.Min(125, regnum - i),
                    timeout = timeout,
                });
            }
            return result;
        }

        public static List<CModbusReg> WriteRegs(int addr, int regstart, int regnum, byte[] data, int timeout)
        {
            List<CModbusReg> result = new List<CModbusReg>();
            for (int i = 0; i < regnum; i += 123)
            {
                int num = Math.Min(123, regnum - i);
                byte[] vbyte = new byte[num * 2];
                // data must hold at least regnum*2 bytes, or Array.Copy throws ArgumentException
                // for the chunk that runs past its end.
                Array.Copy(data, i * 2, vbyte, 0, vbyte.Length);
                result.Add(new CModbusReg
                {
                    addr = (byte)addr,
                    code = CModbusCode.mbc_WriteRegs,
                    regstart = regstart + i,
                    regnum = num,
                    vbyte = vbyte,
                    timeout = timeout,
                });
            }
            return result;
        }

        public static List<CModbusReg> WriteRegs(int addr, int regstart, int regnum, UInt16[] data)
        {
            byte[] vbyte = new byte[regnum * 2];
            for (int i = 0; i < regnum; i++)
            {
                vbyte[i * 2] = (byte)(data[i] >> 8);
                vbyte[i * 2 + 1] = (byte)(data[i]);
            }
            // Uses a fixed 200 ms timeout.
            return WriteRegs(addr, regstart, regnum, vbyte, 200);
        }

        /// <summary>
        /// No timeout is set, so the request keeps the 200 ms default. FF 00 turns the coil on and
        /// 00 00 turns it off.
        /// </summary>
        public static CModbusReg WriteCoil(int addr, int io, bool value)
        {
            return new CModbusReg
            {
                addr = (byte)addr,
                code = CModbusCode.mbc_WriteCoil,
                regstart = io,
                regnum = 1,
                vbyte = value ? new byte[] { 0xFF, 0x00 } : new byte[] { 0x00, 0x00 },
            };
        }
    }
}
