using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using static CaltaRa.Tests.Secs;

namespace CaltaRa.Tests
{
    /// <summary>
    /// The rules of the SECS-II item reader and the record readers' refusals that the list
    /// windows rest on.
    /// </summary>
    public class ReaderTests
    {
        static DSHMSG Message(params byte[][] items)
        {
            byte[] b = items.SelectMany(i => i).ToArray();
            var m = new DSHMSG { buffer = Marshal.AllocCoTaskMem(Math.Max(b.Length, 1)), length = b.Length };
            Marshal.Copy(b, 0, m.buffer, b.Length);
            HSMS.D_InitItemGet(ref m);
            return m;
        }

        [Fact]
        public void A_list_gives_its_count_and_reading_goes_on_into_its_elements_with_next_telling_the_format()
        {
            var m = Message(L(U4(7), L(A("ab"))), U1(3));
            int n = 0;
            Assert.Equal(0, m.next);
            Assert.Equal(2, HSMS.D_GetItem(ref m, 0, IntPtr.Zero, 0));
            Assert.Equal(44, m.next);
            Assert.Equal(1, HSMS.D_GetItem(ref m, 44, ref n, 1));
            Assert.Equal(7, n);
            Assert.Equal(0, m.next);
            Assert.Equal(1, HSMS.D_GetItem(ref m, 0, IntPtr.Zero, 0));
            Assert.Equal(16, m.next);
            IntPtr buf = Marshal.AllocCoTaskMem(16);
            Assert.Equal(2, HSMS.D_GetItemExt(ref m, 16, buf, 16));
            Assert.Equal("ab", Marshal.PtrToStringAnsi(buf));
            Assert.Equal(41, m.next);
            Assert.Equal(1, HSMS.D_GetItem(ref m, 41, ref n, 1));
            Assert.Equal(-1, m.next);
            Assert.True(HSMS.D_GetItem(ref m, 0, IntPtr.Zero, 0) < 0);
            Marshal.FreeCoTaskMem(buf);
        }

        [Fact]
        public void Text_ends_with_a_nul_and_at_most_max_elements_are_copied()
        {
            var m = Message(A("abcdef"), U2(1, 258, 65535));
            IntPtr buf = Marshal.AllocCoTaskMem(16);
            Marshal.WriteInt64(buf, 0, -1);
            Marshal.WriteInt64(buf, 8, -1);
            Assert.Equal(6, HSMS.D_GetItemExt(ref m, 16, buf, 3));
            Assert.Equal("abc", Marshal.PtrToStringAnsi(buf));
            Assert.Equal(3, HSMS.D_GetItemExt(ref m, 42, buf, 2));
            Assert.Equal(new short[] { 1, 258, -1 }, Enumerable.Range(0, 3).Select(i => Marshal.ReadInt16(buf, i * 2)).ToArray());
            Marshal.FreeCoTaskMem(buf);
        }

        [Fact]
        public void Numbers_come_in_the_machine_order_and_signed_ones_keep_their_sign()
        {
            var m = Message(I2(-2), Secs.Item(25, new byte[] { 0xFE }, 1), I4(-70000), U4(0xFFFFFFFE), B(0x80), U1(200));
            int i = 0;
            uint u = 0;
            byte b = 0;
            HSMS.D_GetItem(ref m, 26, ref i, 1);
            Assert.Equal(-2, i);
            HSMS.D_GetItem(ref m, 25, ref i, 1);
            Assert.Equal(-2, i);
            HSMS.D_GetItem(ref m, 28, ref i, 1);
            Assert.Equal(-70000, i);
            HSMS.D_GetItem(ref m, 44, ref u, 1);
            Assert.Equal(0xFFFFFFFEu, u);
            HSMS.D_GetItem(ref m, 8, ref i, 1);
            Assert.Equal(0x80, i);
            HSMS.D_GetItem(ref m, 41, ref b, 1);
            Assert.Equal(200, b);
        }

        [Fact]
        public void An_item_of_another_format_or_past_the_end_is_refused()
        {
            var m = Message(U4(5), new byte[] { 16 << 2 | 1, 5, (byte)'a', (byte)'b' });
            uint u = 9;
            Assert.True(HSMS.D_GetItem(ref m, 16, IntPtr.Zero, 0) < 0);
            Assert.True(HSMS.D_GetItem(ref m, 0, IntPtr.Zero, 0) < 0);
            Assert.Equal(44, m.next);
            Assert.Equal(1, HSMS.D_GetItem(ref m, 44, ref u, 1));
            Assert.Equal(5u, u);
            IntPtr buf = Marshal.AllocCoTaskMem(16);
            Assert.True(HSMS.D_GetItemExt(ref m, 16, buf, 16) < 0);
            Marshal.FreeCoTaskMem(buf);
        }

        [Fact]
        public void A_record_that_does_not_fit_is_refused_by_each_reader()
        {
            var rp = Message(L(U4(1), A("RP1"), L(L(A("V"))), U4(1)));
            Assert.Equal(-1, rp_lib.get_a_rp(ref rp, new PrilavelReport()));
            var pp = Message(L(U4(1), U4(2), A("B")));
            Assert.Equal(-1, pp_lib.get_a_pp(ref pp, new PrilavelPP()));
            var fpp = Message(L(U4(1), A("F"), A("M"), A("S"), L(L(U2(7)))));
            Assert.Equal(-1, fpp_lib.get_a_fpp(ref fpp, new PrilavelFPP()));
            var rcp = Message(L(U4(1), A("R"), L(L(A("T"), U4(1))), U4(0)));
            Assert.Equal(-1, rcp_lib.get_a_rcp(ref rcp, new PrilavelRecipe()));
            var prj = Message(L(A("PJ"), U4(1), L(U4(1)), U4(1), A("R"), U4(1), L()));
            Assert.Equal(-1, prj_lib.get_a_prj(ref prj, new PrilavelPrj()));
            var car = Message(L(U4(0), U4(1), U4(25), A(""), A("C"), U4(0), U4(0), U4(0), A("")));
            Assert.Equal(-1, car_lib.get_a_car(ref car, new PrilavelCar()));
        }
    }
}
