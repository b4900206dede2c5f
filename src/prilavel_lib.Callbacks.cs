/*
 * Declares the callback delegate type, taking an int id and a message by reference.
 */
namespace CaltaRa {
    public partial class prilavel_lib {
        public delegate int CallbackResponse(int eqid, ref DSHMSG rmsg);
    };
}
