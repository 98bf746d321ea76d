/*
 * Turns one prim into a book that opens and pages through texture sets when touched. A touch on a
 * closed book reshapes and resizes the prim to its open form and textures the pages through
 * settexture. While the book is open, touches on face 5 step forward and touches on face 6 step
 * back, and the book closes once pageset leaves 0..pagesets-1. The fields book, pageset and
 * next_pageset hold the shared state: the touch handler moves them, and the timer later reads
 * next_pageset to put that entry's texture on face 3. Script start and region restart both run
 * state_entry, which closes the book and resets this state.
 */
namespace SecondLife
{
	public class Script:OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		/// <summary>
		/// Prim dimensions for the open and closed book: the open book is twice the closed depth
		/// (0.062 = 2 × 0.031), three times its width (1.242 = 3 × 0.414) and 1.5 times its height.
		/// </summary>
		private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 opensize=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0.062,1.242,0.820);
		private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 closedsize=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0.031,0.414,0.547);
		/// <summary>
		/// Holds either "closed" or "open"; touch_start branches on this value, and any other value
		/// makes touches do nothing.
		/// </summary>
		private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString book=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("closed");
		/// <summary>
		/// Number of page sets, so pageset stays in 0..8 while the book is open; stepping past
		/// either end closes the book.
		/// </summary>
		private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger pagesets=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(9);
		/// <summary>
		/// Indexed by pageset in settexture and by next_pageset in the timer; the timer check in
		/// touch_start compares against this list's length, not against pagesets.
		/// </summary>
		private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list pageUUIDs=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new System.Object[]{new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("e3726663-2702-4cf3-b2c8-4e419c3c7001")});
		private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger pageset=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
		/// <summary>
		/// The index the timer loads next: pageset+1 after a forward turn and pageset-1 after a
		/// backward one.
		/// </summary>
		private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger next_pageset=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1);
		/// <summary>
		/// Seconds between a page turn, or state entry, and the single timer event.
		/// </summary>
		private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat timer_delay=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(5.000);
		
		
		private void settexture()
		{
			// The current set's texture is placed on both face 5 and face 6 below.
			OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString flip_uuid=llList2String(pageUUIDs,(int)pageset);
			OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString new_uuid=flip_uuid;
			// Fixed textures for the other faces; only faces 5 and 6 depend on pageset.
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("041d02c0-b2fa-4ddf-bafb-c438adf72fc4"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("810c68b6-93ab-4d9f-b697-c7f15bc2d096"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("e2b9287c-7a25-4b62-9d60-2a5e81426152"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3));
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("041d02c0-b2fa-4ddf-bafb-c438adf72fc4"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(4));
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("63f5294b-6a33-4219-97cc-d3965b7106fb"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(2));
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("041d02c0-b2fa-4ddf-bafb-c438adf72fc4"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(7));
			// A horizontal repeat of 0.5 with offsets of +0.25 and -0.25 shows opposite halves of
			// the same texture on faces 5 and 6.
			llSetPrimitiveParams(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new System.Object[]{17,new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(5),new_uuid,new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0.500,1,0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0.250,0,0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.000)}));
			llSetPrimitiveParams(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new System.Object[]{17,new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(6),new_uuid,new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0.500,1,0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(-0.250,0,0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.000)}));
		}
		/// <summary>
		/// Returns the prim to its closed shape and size and puts fixed textures on faces 0-5; it
		/// changes no fields, so every caller resets book and the page indices itself.
		/// </summary>
		private void closebook()
		{
			// Same shape list as the opening call in touch_start except for the second vector,
			// which is (0,1,0) here and (0,0.725,0) there.
			llSetPrimitiveParams(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new System.Object[]{9,0,new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0,1,0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.000),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0,0,0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(1,1,1),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0,0,0)}));
			llSetPrimitiveParams(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new System.Object[]{7,closedsize}));
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("041d02c0-b2fa-4ddf-bafb-c438adf72fc4"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("041d02c0-b2fa-4ddf-bafb-c438adf72fc4"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("63f5294b-6a33-4219-97cc-d3965b7106fb"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(2));
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("63f5294b-6a33-4219-97cc-d3965b7106fb"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3));
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("63f5294b-6a33-4219-97cc-d3965b7106fb"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(4));
			llSetTexture((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("041d02c0-b2fa-4ddf-bafb-c438adf72fc4"),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(5));
		}
		public void default_event_state_entry()
		{
			// The prim is closed first so that its look matches the field values set next.
			closebook();
			book=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("closed");
			pageset=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
			next_pageset=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1);
			// Arms the timer to fire once after timer_delay seconds with next_pageset at 1.
			llSetTimerEvent((double)timer_delay);
		}
		public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger num_times)
		{
			if((book==(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("closed")))
			{
				book=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("open");
				llSetPrimitiveParams(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new System.Object[]{9,0,new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0,0.725,0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.000),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0,0,0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(1,1,1),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0,0,0)}));
				llSetPrimitiveParams(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new System.Object[]{7,opensize}));
				// Opening leaves pageset unchanged, and that value is 0 after each close path.
				settexture();
			}
			else if((book==(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("open")))
			{
				// Only the face of the first detected touch counts; a touch on any face other than
				// 5 or 6 leaves an open book unchanged.
				if((llDetectedTouchFace((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))==new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(5)))
				{
					pageset+=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1);
					// With pagesets at 9, a forward turn from pageset 8 gives 9 > 8, so the book
					// closes instead of showing set 9.
					if((pageset>(pagesets-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))))
					{
						closebook();
						book=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("closed");
						pageset=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
						next_pageset=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1);
					}
					else
					{
						settexture();
						next_pageset=(pageset+new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
					}
					// With one UUID in pageUUIDs, next_pageset is at least 1 after any forward
					// turn, so 1 < 1 fails and the timer is stopped.
					if((next_pageset<llGetListLength(pageUUIDs)))
						llSetTimerEvent((double)timer_delay);
					else
						llSetTimerEvent((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.000));
				}
				else if((llDetectedTouchFace((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))==new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(6)))
				{
					pageset-=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1);
					// A backward turn from pageset 0 gives -1, which closes the book.
					if((pageset<new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)))
					{
						closebook();
						book=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("closed");
						pageset=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
						next_pageset=new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1);
					}
					else
					{
						settexture();
						// For example, turning back from pageset 3 to 2 sets next_pageset to 1.
						next_pageset=(pageset-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
					}
					// From pageset 0, next_pageset becomes -1, which is less than the list length,
					// so the timer is armed.
					if((next_pageset<llGetListLength(pageUUIDs)))
						llSetTimerEvent((double)timer_delay);
					else
						llSetTimerEvent((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.000));
				}
			}
		}
		public void default_event_timer()
		{
			// Reads the entry at next_pageset, which touch_start or state_entry set before arming
			// the timer.
			OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString texture_uuid=llList2Key(pageUUIDs,(int)next_pageset);
			// Face 3 is set to black before its new texture is applied.
			llSetColor(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(0,0,0),(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3));
			llSetTexture((string)texture_uuid,(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3));
			// Stopping the timer here makes each arming fire only once.
			llSetTimerEvent((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.000));
		}
		public void default_event_changed(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger what)
		{
			// Only the region-start bit triggers a reset; the reset reruns state_entry, which
			// closes the book and arms the timer again.
			if((bool)(what&new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(CHANGED_REGION_START)))
				llResetScript();
		}
	}
}
