/*
 * Fills the required UILabel with the text LanguageModel returns for a serialized label ID, on
 * Awake (also in edit mode) and on demand. Every public method returns the transform so calls can
 * be chained. The RefreshParam overloads first reload the text, then treat it as a format string
 * and insert either further looked-up labels or raw strings.
 */
using UnityEngine;


/// <summary>
/// Localizaiton label applied to text to help support multiple lauguages
/// </summary>
[ExecuteInEditMode]
[RequireComponent(typeof(UILabel))]
public class LocalizationLabel : MonoBehaviour
{
    [SerializeField]
    private int m_labelID = 0;

    private UILabel m_lb = null;
    public int labelID
    {
        get { return m_labelID; }
        set { SetID(value); }
    }

    void Awake()
    {
        Refresh();
    }

    UILabel GetLabel()
    {
        // The UILabel is looked up once and cached; RequireComponent keeps one on this object.
        if (m_lb == null)
        {
            m_lb = transform.GetComponent<UILabel>();
        }

        return m_lb;
    }

    //获取国际化后文字
    public Transform Refresh()
    {
        UILabel lb = GetLabel();
        lb.text = LanguageModel.GetLabel(m_labelID);
        return transform;
    }

    public Transform Refresh(int id)
    {
        SetID(id);
        return transform;
    }

    public Transform RefreshParam(int paramID1)
    {
        try
        {
            // Reloading the template first means repeated calls start from fresh {0} placeholders
            // rather than from already-filled text.
            Refresh();
            UILabel lb = GetLabel();
            lb.text = string.Format(lb.text, LanguageModel.GetLabel(paramID1));
        }
        catch (System.Exception e)
        {
            // If the template has too few placeholders or a stray brace, string.Format throws; the
            // error is logged and the label keeps the unformatted template text.
            Debug.LogError(e.Message + e.StackTrace);
        }
        return transform;
    }

    //获取国际化后文字
    public Transform RefreshParam(int paramID1, int paramID2)
    {
        try
        {
            Refresh();
            UILabel lb = GetLabel();
            lb.text = string.Format(lb.text, LanguageModel.GetLabel(paramID1), LanguageModel.GetLabel(paramID2));
        }
        catch (System.Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
        return transform;
    }

    public Transform RefreshParam(params string[] param)
    {
        try
        {
            Refresh();
            UILabel lb = GetLabel();
            lb.text = string.Format(lb.text, param);
        }
        catch (System.Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
        return transform;
    }

    public Transform SetID(int id)
    {
        // The ID is stored before Refresh because Refresh reads m_labelID.
        m_labelID = id;
        Refresh();
        return transform;
    }
}
