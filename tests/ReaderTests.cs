/*
 * Builds SECS-II messages from item bytes and checks that each record reader returns -1 when given
 * a record list that does not fit it.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using static CaltaRa.Tests.Secs;

namespace CaltaRa.Tests
{
    /// <summary>
    /// The record readers' refusals that the list windows rest on.
    /// </summary>
    public class ReaderTests
    {
        /// <summary>
        /// Joins the items into one buffer in unmanaged memory and copies them in; only then is the
        /// message handed to HSMS.D_InitItemGet.
        /// </summary>
        static DSHMSG Message(params byte[][] items)
        {
            byte[] b = items.SelectMany(i => i).ToArray();
            // At least one byte is allocated, so an empty item list still gets a buffer while
            // length keeps the true count of zero.
            var m = new DSHMSG { buffer = Marshal.AllocCoTaskMem(Math.Max(b.Length, 1)), length = b.Length };
            Marshal.Copy(b, 0, m.buffer, b.Length);
            HSMS.D_InitItemGet(ref m);
            return m;
        }

        [Fact]
        public void A_record_that_does_not_fit_is_refused_by_each_reader()
        {
            // Each case pairs a built list with the reader for a different record type, and every
            // reader must answer -1.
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
