/*
 * A UILabel subclass that carries an extra MFontType field and runs in edit mode.
 */
using UnityEngine;
using XLua;


[ExecuteInEditMode]
public class MLabel : UILabel {

    public MFontType m_fontType;
}
