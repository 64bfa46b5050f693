/*
 * Sets the main texture on this object's renderer to one of six textures, chosen by the color
 * number that Controller stores for the currently selected item. Start applies it once. Update
 * applies it again every frame while Controller.can_play is false, so a color or item changed in a
 * menu shows at once, and it stops touching the texture once play is allowed. Both methods use the
 * same two-step lookup: the item index 1 to 10 picks which player_object_NN_color field to read,
 * and that value 1 to 6 picks color_01 to color_06. An item index or color value outside those
 * ranges leaves the texture as it was.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Colors_Update : MonoBehaviour
{
	/// <summary>
	/// These textures are indexed by color value: a stored color of 1 selects color_01 and a stored
	/// color of 6 selects color_06. All ten items share the same six slots.
	/// </summary>
	public Texture color_01;
	public Texture color_02;
	public Texture color_03;
	public Texture color_04;
	public Texture color_05;
	public Texture color_06;
	
	/// <summary>
	/// Runs once when the object is created, so the texture matches the stored choice even when
	/// Update's can_play check skips its body.
	/// </summary>
	public virtual void Start ()
	{
		// Only one item block can match, since player_object holds a single value. Inside that
		// block the six checks are exclusive too, so at most one texture is set. Example:
		// player_object 1 with player_object_01_color 4 sets color_04.
		if(Controller.player_object == 1)
		{
			if(Controller.player_object_01_color == 1)
			{GetComponent<Renderer>().material.mainTexture = color_01;}
			if(Controller.player_object_01_color == 2)
			{GetComponent<Renderer>().material.mainTexture = color_02;}
			if(Controller.player_object_01_color == 3)
			{GetComponent<Renderer>().material.mainTexture = color_03;}
			if(Controller.player_object_01_color == 4)
			{GetComponent<Renderer>().material.mainTexture = color_04;}
			if(Controller.player_object_01_color == 5)
			{GetComponent<Renderer>().material.mainTexture = color_05;}
			if(Controller.player_object_01_color == 6)
			{GetComponent<Renderer>().material.mainTexture = color_06;}
		}
		
		// Item 2 reads its own color field. Because the slots are shared, color 2 on item 2 and
		// color 2 on item 9 both select color_02.
		if(Controller.player_object == 2)
		{
			// The checks are separate ifs rather than else-ifs. The result is the same because the
			// field equals at most one of 1 to 6.
			if(Controller.player_object_02_color == 1)
			{GetComponent<Renderer>().material.mainTexture = color_01;}
			if(Controller.player_object_02_color == 2)
			{GetComponent<Renderer>().material.mainTexture = color_02;}
			if(Controller.player_object_02_color == 3)
			{GetComponent<Renderer>().material.mainTexture = color_03;}
			if(Controller.player_object_02_color == 4)
			{GetComponent<Renderer>().material.mainTexture = color_04;}
			if(Controller.player_object_02_color == 5)
			{GetComponent<Renderer>().material.mainTexture = color_05;}
			if(Controller.player_object_02_color == 6)
			{GetComponent<Renderer>().material.mainTexture = color_06;}
		}
		
		// Item 3 uses the same mapping, reading player_object_03_color.
		if(Controller.player_object == 3)
		{
            if(Controller.player_object_03_color == 1)
			{GetComponent<Renderer>().material.mainTexture = color_01;}
			if(Controller.player_object_03_color == 2)
			{GetComponent<Renderer>().material.mainTexture = color_02;}
			if(Controller.player_object_03_color == 3)
			{GetComponent<Renderer>().material.mainTexture = color_03;}
			if(Controller.player_object_03_color == 4)
			{GetComponent<Renderer>().material.mainTexture = color_04;}
			if(Controller.player_object_03_color == 5)
			{GetComponent<Renderer>().material.mainTexture = color_05;}
			if(Controller.player_object_03_color == 6)
			{GetComponent<Renderer>().material.mainTexture = color_06;}
		}
		
		// Items 4 to 6 follow the same pattern. Each item keeps a separate stored color, so
		// switching item can change the texture even when no color was changed.
		if(Controller.player_object == 4)
		{
			if(Controller.player_object_04_color == 1)
			{GetComponent<Renderer>().material.mainTexture = color_01;}
			if(Controller.player_object_04_color == 2)
			{GetComponent<Renderer>().material.mainTexture = color_02;}
			if(Controller.player_object_04_color == 3)
			{GetComponent<Renderer>().material.mainTexture = color_03;}
			if(Controller.player_object_04_color == 4)
			{GetComponent<Renderer>().material.mainTexture = color_04;}
			if(Controller.player_object_04_color == 5)
			{GetComponent<Renderer>().material.mainTexture = color_05;}
			if(Controller.player_object_04_color == 6)
			{GetComponent<Renderer>().material.mainTexture = color_06;}
		}
		
		// Item 5: a stored color of 5 selects color_05, and a stored color of 0 matches nothing.
		if(Controller.player_object == 5)
		{
			if(Controller.player_object_05_color == 1)
			{GetComponent<Renderer>().material.mainTexture = color_01;}
			if(Controller.player_object_05_color == 2)
			{GetComponent<Renderer>().material.mainTexture = color_02;}
			if(Controller.player_object_05_color == 3)
			{GetComponent<Renderer>().material.mainTexture = color_03;}
			if(Controller.player_object_05_color == 4)
			{GetComponent<Renderer>().material.mainTexture = color_04;}
			if(Controller.player_object_05_color == 5)
			{GetComponent<Renderer>().material.mainTexture = color_05;}
			if(Controller.player_object_05_color == 6)
			{GetComponent<Renderer>().material.mainTexture = color_06;}
		}
		
		// Item 6 is the last index that the garage's sliders cover, but texture selection here
		// continues through item 10.
		if(Controller.player_object == 6)
		{
			if(Controller.player_object_06_color == 1)
			{GetComponent<Renderer>().material.mainTexture = color_01;}
			if(Controller.player_object_06_color == 2)
			{GetComponent<Renderer>().material.mainTexture = color_02;}
			if(Controller.player_object_06_color == 3)
			{GetComponent<Renderer>().material.mainTexture = color_03;}
			if(Controller.player_object_06_color == 4)
			{GetComponent<Renderer>().material.mainTexture = color_04;}
			if(Controller.player_object_06_color == 5)
			{GetComponent<Renderer>().material.mainTexture = color_05;}
			if(Controller.player_object_06_color == 6)
			{GetComponent<Renderer>().material.mainTexture = color_06;}
		}
		
		// Items 7 to 10 are handled here as well, matching the 1 to 10 range that the garage's
		// Right and Left keep the index within.
		if(Controller.player_object == 7)
		{
			if(Controller.player_object_07_color == 1)
			{GetComponent<Renderer>().material.mainTexture = color_01;}
			if(Controller.player_object_07_color == 2)
			{GetComponent<Renderer>().material.mainTexture = color_02;}
			if(Controller.player_object_07_color == 3)
			{GetComponent<Renderer>().material.mainTexture = color_03;}
			if(Controller.player_object_07_color == 4)
			{GetComponent<Renderer>().material.mainTexture = color_04;}
			if(Controller.player_object_07_color == 5)
			{GetComponent<Renderer>().material.mainTexture = color_05;}
			if(Controller.player_object_07_color == 6)
			{GetComponent<Renderer>().material.mainTexture = color_06;}
		}
		
		// Item 8 reads player_object_08_color, and only this field matters while item 8 is
		// selected.
		if(Controller.player_object == 8)
		{
			if(Controller.player_object_08_color == 1)
			{GetComponent<Renderer>().material.mainTexture = color_01;}
			if(Controller.player_object_08_color == 2)
			{GetComponent<Renderer>().material.mainTexture = color_02;}
			if(Controller.player_object_08_color == 3)
			{GetComponent<Renderer>().material.mainTexture = color_03;}
			if(Controller.player_object_08_color == 4)
			{GetComponent<Renderer>().material.mainTexture = color_04;}
			if(Controller.player_object_08_color == 5)
			{GetComponent<Renderer>().material.mainTexture = color_05;}
			if(Controller.player_object_08_color == 6)
			{GetComponent<Renderer>().material.mainTexture = color_06;}
		}
		
		// Item 9 example: a stored color of 6 sets color_06, and a stored color of 7 leaves the
		// current texture in place.
		if(Controller.player_object == 9)
		{
			if(Controller.player_object_09_color == 1)
			{GetComponent<Renderer>().material.mainTexture = color_01;}
			if(Controller.player_object_09_color == 2)
			{GetComponent<Renderer>().material.mainTexture = color_02;}
			if(Controller.player_object_09_color == 3)
			{GetComponent<Renderer>().material.mainTexture = color_03;}
			if(Controller.player_object_09_color == 4)
			{GetComponent<Renderer>().material.mainTexture = color_04;}
			if(Controller.player_object_09_color == 5)
			{GetComponent<Renderer>().material.mainTexture = color_05;}
			if(Controller.player_object_09_color == 6)
			{GetComponent<Renderer>().material.mainTexture = color_06;}
		}
		
		// Item 10 is the top of the range. Any index above 10 or below 1 skips every block, so
		// Start then sets no texture.
		if(Controller.player_object == 10)
		{
			if(Controller.player_object_10_color == 1)
			{GetComponent<Renderer>().material.mainTexture = color_01;}
			if(Controller.player_object_10_color == 2)
			{GetComponent<Renderer>().material.mainTexture = color_02;}
			if(Controller.player_object_10_color == 3)
			{GetComponent<Renderer>().material.mainTexture = color_03;}
			if(Controller.player_object_10_color == 4)
			{GetComponent<Renderer>().material.mainTexture = color_04;}
			if(Controller.player_object_10_color == 5)
			{GetComponent<Renderer>().material.mainTexture = color_05;}
			if(Controller.player_object_10_color == 6)
			{GetComponent<Renderer>().material.mainTexture = color_06;}
		}
	}
	
	/// <summary>
	/// Repeats the Start lookup every frame, but only while Controller.can_play is false. The
	/// renderer follows menu choices live and is left alone during play.
	/// </summary>
	public virtual void Update ()
	{
		// Once can_play is true this whole body is skipped, and this method no longer changes the
		// texture. If can_play turns false again, per-frame updating resumes.
		if(!Controller.can_play)
		{
			// Example: the player picks item 1 and color 3 in a menu. On the next frame this block
			// sets color_03, and it keeps setting it each frame until one of the two values
			// changes.
			if(Controller.player_object == 1)
			{
				if(Controller.player_object_01_color == 1)
				{GetComponent<Renderer>().material.mainTexture = color_01;}
				if(Controller.player_object_01_color == 2)
				{GetComponent<Renderer>().material.mainTexture = color_02;}
				if(Controller.player_object_01_color == 3)
				{GetComponent<Renderer>().material.mainTexture = color_03;}
				if(Controller.player_object_01_color == 4)
				{GetComponent<Renderer>().material.mainTexture = color_04;}
				if(Controller.player_object_01_color == 5)
				{GetComponent<Renderer>().material.mainTexture = color_05;}
				if(Controller.player_object_01_color == 6)
				{GetComponent<Renderer>().material.mainTexture = color_06;}
			}
			
			// The blocks for items 2 to 10 repeat the pattern from Start, each reading that item's
			// own stored color.
			if(Controller.player_object == 2)
			{
				if(Controller.player_object_02_color == 1)
				{GetComponent<Renderer>().material.mainTexture = color_01;}
				if(Controller.player_object_02_color == 2)
				{GetComponent<Renderer>().material.mainTexture = color_02;}
				if(Controller.player_object_02_color == 3)
				{GetComponent<Renderer>().material.mainTexture = color_03;}
				if(Controller.player_object_02_color == 4)
				{GetComponent<Renderer>().material.mainTexture = color_04;}
				if(Controller.player_object_02_color == 5)
				{GetComponent<Renderer>().material.mainTexture = color_05;}
				if(Controller.player_object_02_color == 6)
				{GetComponent<Renderer>().material.mainTexture = color_06;}
			}
			
			// Item 3: a color change made while this item is selected shows on the very next
			// frame.
			if(Controller.player_object == 3)
			{
                if(Controller.player_object_03_color == 1)
				{GetComponent<Renderer>().material.mainTexture = color_01;}
				if(Controller.player_object_03_color == 2)
				{GetComponent<Renderer>().material.mainTexture = color_02;}
				if(Controller.player_object_03_color == 3)
				{GetComponent<Renderer>().material.mainTexture = color_03;}
				if(Controller.player_object_03_color == 4)
				{GetComponent<Renderer>().material.mainTexture = color_04;}
				if(Controller.player_object_03_color == 5)
				{GetComponent<Renderer>().material.mainTexture = color_05;}
				if(Controller.player_object_03_color == 6)
				{GetComponent<Renderer>().material.mainTexture = color_06;}
			}
			
			// Item 4 keeps its stored color while other items are browsed, so returning to it
			// brings back its texture.
			if(Controller.player_object == 4)
			{
				if(Controller.player_object_04_color == 1)
				{GetComponent<Renderer>().material.mainTexture = color_01;}
				if(Controller.player_object_04_color == 2)
				{GetComponent<Renderer>().material.mainTexture = color_02;}
				if(Controller.player_object_04_color == 3)
				{GetComponent<Renderer>().material.mainTexture = color_03;}
				if(Controller.player_object_04_color == 4)
				{GetComponent<Renderer>().material.mainTexture = color_04;}
				if(Controller.player_object_04_color == 5)
				{GetComponent<Renderer>().material.mainTexture = color_05;}
				if(Controller.player_object_04_color == 6)
				{GetComponent<Renderer>().material.mainTexture = color_06;}
			}
			
			// Item 5 uses the same six-way mapping onto the shared texture slots.
			if(Controller.player_object == 5)
			{
				if(Controller.player_object_05_color == 1)
				{GetComponent<Renderer>().material.mainTexture = color_01;}
				if(Controller.player_object_05_color == 2)
				{GetComponent<Renderer>().material.mainTexture = color_02;}
				if(Controller.player_object_05_color == 3)
				{GetComponent<Renderer>().material.mainTexture = color_03;}
				if(Controller.player_object_05_color == 4)
				{GetComponent<Renderer>().material.mainTexture = color_04;}
				if(Controller.player_object_05_color == 5)
				{GetComponent<Renderer>().material.mainTexture = color_05;}
				if(Controller.player_object_05_color == 6)
				{GetComponent<Renderer>().material.mainTexture = color_06;}
			}
			
			// Item 6 is handled the same way as the items before it.
			if(Controller.player_object == 6)
			{
				if(Controller.player_object_06_color == 1)
				{GetComponent<Renderer>().material.mainTexture = color_01;}
				if(Controller.player_object_06_color == 2)
				{GetComponent<Renderer>().material.mainTexture = color_02;}
				if(Controller.player_object_06_color == 3)
				{GetComponent<Renderer>().material.mainTexture = color_03;}
				if(Controller.player_object_06_color == 4)
				{GetComponent<Renderer>().material.mainTexture = color_04;}
				if(Controller.player_object_06_color == 5)
				{GetComponent<Renderer>().material.mainTexture = color_05;}
				if(Controller.player_object_06_color == 6)
				{GetComponent<Renderer>().material.mainTexture = color_06;}
			}
			
			// Items 7 to 10 below differ only in which stored color field they read.
			if(Controller.player_object == 7)
			{
				if(Controller.player_object_07_color == 1)
				{GetComponent<Renderer>().material.mainTexture = color_01;}
				if(Controller.player_object_07_color == 2)
				{GetComponent<Renderer>().material.mainTexture = color_02;}
				if(Controller.player_object_07_color == 3)
				{GetComponent<Renderer>().material.mainTexture = color_03;}
				if(Controller.player_object_07_color == 4)
				{GetComponent<Renderer>().material.mainTexture = color_04;}
				if(Controller.player_object_07_color == 5)
				{GetComponent<Renderer>().material.mainTexture = color_05;}
				if(Controller.player_object_07_color == 6)
				{GetComponent<Renderer>().material.mainTexture = color_06;}
			}
			
			// Item 8: a stored color of 2 selects color_02 on every frame while play is not
			// allowed.
			if(Controller.player_object == 8)
			{
				if(Controller.player_object_08_color == 1)
				{GetComponent<Renderer>().material.mainTexture = color_01;}
				if(Controller.player_object_08_color == 2)
				{GetComponent<Renderer>().material.mainTexture = color_02;}
				if(Controller.player_object_08_color == 3)
				{GetComponent<Renderer>().material.mainTexture = color_03;}
				if(Controller.player_object_08_color == 4)
				{GetComponent<Renderer>().material.mainTexture = color_04;}
				if(Controller.player_object_08_color == 5)
				{GetComponent<Renderer>().material.mainTexture = color_05;}
				if(Controller.player_object_08_color == 6)
				{GetComponent<Renderer>().material.mainTexture = color_06;}
			}
			
			// Item 9 uses the same mapping, and out-of-range colors leave the texture unchanged
			// for that frame.
			if(Controller.player_object == 9)
			{
				if(Controller.player_object_09_color == 1)
				{GetComponent<Renderer>().material.mainTexture = color_01;}
				if(Controller.player_object_09_color == 2)
				{GetComponent<Renderer>().material.mainTexture = color_02;}
				if(Controller.player_object_09_color == 3)
				{GetComponent<Renderer>().material.mainTexture = color_03;}
				if(Controller.player_object_09_color == 4)
				{GetComponent<Renderer>().material.mainTexture = color_04;}
				if(Controller.player_object_09_color == 5)
				{GetComponent<Renderer>().material.mainTexture = color_05;}
				if(Controller.player_object_09_color == 6)
				{GetComponent<Renderer>().material.mainTexture = color_06;}
			}
			
			// Last branch. With an index outside 1 to 10 no block runs, and the texture from Start
			// or an earlier frame remains.
			if(Controller.player_object == 10)
			{
				if(Controller.player_object_10_color == 1)
				{GetComponent<Renderer>().material.mainTexture = color_01;}
				if(Controller.player_object_10_color == 2)
				{GetComponent<Renderer>().material.mainTexture = color_02;}
				if(Controller.player_object_10_color == 3)
				{GetComponent<Renderer>().material.mainTexture = color_03;}
				if(Controller.player_object_10_color == 4)
				{GetComponent<Renderer>().material.mainTexture = color_04;}
				if(Controller.player_object_10_color == 5)
				{GetComponent<Renderer>().material.mainTexture = color_05;}
				if(Controller.player_object_10_color == 6)
				{GetComponent<Renderer>().material.mainTexture = color_06;}
			}
		}
	}
}
