/*
 * Holds inspector references to a title label, a subtitle label and a text input, and registers
 * the panel with CodeUpdateManager on Awake.
 */
using UnityEngine;

using selneRo.Project.UIScript;

public class XDataInputPanel : XDataNGUIBasePanel
{
    public UILabel Title;
    public UILabel SubTitle;
    public UIInput Input;

    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
    }

    private void Start()
    {
    }
}
