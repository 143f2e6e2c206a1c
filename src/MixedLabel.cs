/*
 * Shares the two-label split used by MixLabelNormal, but on MLabel fields with fixed font sizes:
 * 23 for the YW language, otherwise 30. The text id comes from m_labelId, and Refresh runs on
 * Awake and from SetID.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

[RequireComponent(typeof(MLabel))]
[ExecuteInEditMode]
public class MixedLabel : MonoBehaviour {

    [SerializeField]
    int m_labelId = 0;

    public MLabel label1;
    public MLabel label2;

    void Awake() {
        Refresh();
    }

    public Transform Refresh() {
        label1.text = string.Empty;
        label2.text = string.Empty;

        if (AppSettingModel.language == LanguageType.YW) {
            //字体变小
            label1.fontSize = 23;
            label2.fontSize = 23;
        } else {
            label1.fontSize = 30;
            label2.fontSize = 30;
        }
        //获得id
        var str = LanguageModel.GetLabel(m_labelId);
        // Both labels were already cleared, so an empty lookup leaves them blank.
        if (str == null || str.Length == 0)
            return this.transform;
        
        //label1 先自动换行，然后把label2 剩余内容添加在后面
        label1.text = str;
        var str1 = label1.processedText;
        // Only text that label1 could not show goes to label2, and its leading whitespace becomes
        // a single U+3000.
        if (str1.Length < str.Length) {
            var str2 = str.Substring(str1.Length);

            if (str2.TrimStart().Length < str2.Length) {
                str2 = "\u3000" + str2.TrimStart();
            }

            label2.text = str2;
        }
        return this.transform;
    }

    public Transform SetID(int id) {
        m_labelId = id;
        Refresh();
        return this.transform;
    }
}
