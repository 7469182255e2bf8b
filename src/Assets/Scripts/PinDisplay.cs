/*
 * Builds a four-digit code from collisions with digit objects, shows it on a TextMeshPro label,
 * and judges it on the next collision. While fewer than four digits are held, touching an object
 * named NumberN_v1 appends N. Once four are held, any collision compares the code with "0000": a
 * match shows CORECT and keeps the code, while any other code shows GRESIT and is cleared so entry
 * starts again.
 */
using UnityEngine;
using TMPro;

public class PinDisplay : MonoBehaviour
{

	public string Pin { get; set; }
	bool grab_tool;

	/// <summary>
	/// Must carry a TextMeshPro component, because every digit and verdict is written to it.
	/// </summary>
	public GameObject text;
	// Start is called before the first frame update
	void Start()
	{
		// Starts empty so the length check and the appends below begin from zero digits.
		Pin = "";
	
		
	}

    // Update is called once per frame
    void Update()
	{

	}

	void OnCollisionEnter(Collision collision)
	{
		// For example, "012" takes one more digit to become "0123", and the collision after that
		// goes to the check below instead of adding a digit.
		if(Pin.Length < 4)
        {
			// Names must match exactly; a collider with any other name changes nothing here.
			if (collision.gameObject.name == "Number0_v1")
			{
				Debug.Log("Am atins numarul 0");
				this.Pin = Pin + "0";
				text.GetComponent<TextMeshPro>().text = this.Pin;
				Debug.Log("Pin introdus: " + this.Pin);
			}

			if (collision.gameObject.name == "Number1_v1")
			{
				Debug.Log("Am atins numarul 1");
				this.Pin = Pin + "1";
				text.GetComponent<TextMeshPro>().text = this.Pin;
				Debug.Log("Pin introdus: " + this.Pin);

			}

			if (collision.gameObject.name == "Number2_v1")
			{
				Debug.Log("Am atins numarul 2");
				this.Pin = Pin + "2";
				text.GetComponent<TextMeshPro>().text = this.Pin;
				Debug.Log("Pin introdus: " + this.Pin);
			}

			if (collision.gameObject.name == "Number3_v1")
			{
				Debug.Log("Am atins numarul 3");
				this.Pin = Pin + "3";
				text.GetComponent<TextMeshPro>().text = this.Pin;
				Debug.Log("Pin introdus: " + this.Pin);
			}

			if (collision.gameObject.name == "Number4_v1")
			{
				Debug.Log("Am atins numarul 4");
				this.Pin = Pin + "4";
				text.GetComponent<TextMeshPro>().text = this.Pin;
				Debug.Log("Pin introdus: " + this.Pin);
			}

			if (collision.gameObject.name == "Number5_v1")
			{
				Debug.Log("Am atins numarul 5");
				this.Pin = Pin + "5";
				text.GetComponent<TextMeshPro>().text = this.Pin;
				Debug.Log("Pin introdus: " + this.Pin);
			}

			if (collision.gameObject.name == "Number6_v1")
			{
				Debug.Log("Am atins numarul 6");
				this.Pin = Pin + "6";
				text.GetComponent<TextMeshPro>().text = this.Pin;
				Debug.Log("Pin introdus: " + this.Pin);
			}

			if (collision.gameObject.name == "Number7_v1")
			{
				Debug.Log("Am atins numarul 7");
				this.Pin = Pin + "7";
				text.GetComponent<TextMeshPro>().text = this.Pin;
				Debug.Log("Pin introdus: " + this.Pin);
			}

			if (collision.gameObject.name == "Number8_v1")
			{
				Debug.Log("Am atins numarul 8");
				this.Pin = Pin + "8";
				text.GetComponent<TextMeshPro>().text = this.Pin;
				Debug.Log("Pin introdus: " + this.Pin);
			}

			if (collision.gameObject.name == "Number9_v1")
			{
				Debug.Log("Am atins numarul 9");
				this.Pin = Pin + "9";
				text.GetComponent<TextMeshPro>().text = this.Pin;
				Debug.Log("Pin introdus: " + this.Pin);
			}

		}
        else
        {
			// A correct code is never cleared, so later collisions keep showing CORECT.
			if(this.Pin == "0000")
            {
				text.GetComponent<TextMeshPro>().text = "CORECT";
            }
            else
            {
				this.Pin = "";
				text.GetComponent<TextMeshPro>().text = "GRESIT";
			}
		}


	}


}
