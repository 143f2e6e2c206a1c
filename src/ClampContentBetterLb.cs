/*
 * When a label uses ClampContent and its full text is longer than what was processed, Refresh
 * swaps the last three processed characters for "..." and sets bProcess.
 */
using UnityEngine;

[RequireComponent(typeof(UILabel))]
public class ClampContentBetterLb : MonoBehaviour
{
	public bool bProcess { get; private set; }

	private void Start()
	{
    }

	public void Refresh()
	{
		bProcess = false;
		UILabel component = GetComponent<UILabel>();
		if (component.overflowMethod == UILabel.Overflow.ClampContent && component.text.Length > component.processedText.Length)
		{
			bProcess = true;
			component.text = component.processedText.Substring(0, component.processedText.Length - 3) + "...";
		}
	}
}
