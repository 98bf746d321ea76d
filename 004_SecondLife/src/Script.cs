using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared;
using static OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife
{
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
	public Script() { }
	// Global variables
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString gCard = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
	/// <summary>
	/// Index of the next notecard line to request; init() resets it to 0, so each taker starts at
	/// the top of the card.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger gLine = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
	/// <summary>
	/// Id of the pending notecard request; dataserver replies with any other id are ignored.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString gQID = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
	/// <summary>
	/// 0 while nobody is taking the quiz; the touch that starts a session sets it to 1, and only
	/// init() sets it back to 0.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger gtouch = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
	/// <summary>
	/// Names of everyone who has started the quiz, added on their first touch before any score
	/// exists; used to refuse a second attempt.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list gAvList = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{});
	/// <summary>
	/// Name of the current taker; it is "" between sessions, so a touch then counts as a new taker.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString gAv = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString gAvKey = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
	/// <summary>
	/// Dialog channel, picked again each time state_entry runs.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger CHAN = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
	/// <summary>
	/// Handle of the CHAN listener; init() switches it off and it is switched on before each
	/// dialog.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Handle = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger gScore = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
	/// <summary>
	/// Question text built up from Q lines.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString gQuestion = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
	/// <summary>
	/// Entries of the current A line; the position of the entry "1" marks the right button.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list gAnswers = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{});
	/// <summary>
	/// One score per ended session, in session order. state_entry calls init() while gScore is 0,
	/// so index 0 holds that extra 0 and the score for gAvList[i] sits at index i+1.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list gAllScores = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{});
	/// <summary>
	/// Time limit in minutes; the touch handler multiplies it by 60 for the timer, so 10 gives 600
	/// seconds.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Timespan = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(10);
	// User-defined functions
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger IsNameOnList(OpenSim.Region.ScriptEngine.Shared.LSL_Types.list namelist, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString name)
	{
		// Linear, case-sensitive, exact string match over namelist that returns TRUE on the first
		// hit. For an empty list X - 1 is -1, the loop body never runs, and the result is FALSE.
		OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger i = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
		OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger X = llGetListLength(namelist);
		for (i = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0); i <= X - (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1); i++)
		{
			if ((string)llList2String(namelist, (int)i) == (string)name)
			{
				return OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.TRUE;
			}
		}
		return OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.FALSE;
	}
	
	/// <summary>
	/// Ends the current session and prepares the next one. gScore is appended to gAllScores before
	/// it is zeroed; zeroing first would record 0. Switching the CHAN listener off means dialog
	/// replies are not heard until the next question switches it on. gAnswers is not cleared here;
	/// the next A line overwrites it.
	/// </summary>
	private void init()
	{
		llSetTimerEvent((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
		gtouch = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
		gAv = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
		gAvKey = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"00000000-0000-0000-0000-000000000000";
		gLine = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
		gAllScores += gScore;
		gScore = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
		gQuestion = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
		llListenControl((int)Handle, (int)OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.FALSE);
	}
	/// <summary>
	/// Joins the last three buttons, then the three before them, and so on, covering only the last
	/// twelve entries. This reverses the order of the rows of three but keeps the order within each
	/// row: twelve buttons "1".."12" come out as 10,11,12,7,8,9,4,5,6,1,2,3.
	/// </summary>
	private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list order_buttons(OpenSim.Region.ScriptEngine.Shared.LSL_Types.list buttons)
	{
		return llList2List(buttons, (int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3)), (int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))) + llList2List(buttons, (int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(6)), (int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(4))) + llList2List(buttons, (int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(9)), (int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(7))) + llList2List(buttons, (int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(12)), (int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(10)));
	}
	/// <summary>
	/// Turns llFrand's result into an integer and negates it, so CHAN lies between 0 and
	/// -99,999,999. A second listener on channel 24 hears only the owner. The init() call switches
	/// the CHAN listener off until a question appears and puts the leading 0 into gAllScores.
	/// </summary>
	public void default_event_state_entry()
	{
		// This is the first notecard in inventory. The questions come from
		// that card only.
		gCard = llGetInventoryName(INVENTORY_NOTECARD, (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
		gAvList = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{});
		CHAN = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)llFrand((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(100000000)) * (int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
		Handle = llListen((int)CHAN, (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""));
		llListen((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(24), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""), (string)llGetOwner(), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""));
		init();
	}
	public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
	{
		// Only the first detected toucher is handled. With no session running, a repeat taker is
		// refused here. A new taker falls through to the checks below, where gAv now matches and
		// gtouch is still 0, so the same touch also requests the first notecard line.
		if ((bool)(gtouch == new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)))
		{
			if (IsNameOnList(gAvList, llDetectedName((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))))
			{
				llInstantMessage((string)llDetectedKey((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), (string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Sorry, ") + llDetectedName((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(". You have already taken the quiz. You cannot take it twice.")));
				return ;
			}
			// The name is recorded when the quiz starts, so a taker who quits or runs out of time
			// still cannot try again.
			gAvList += llDetectedName((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
			gAv = llDetectedName((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
			gAvKey = llDetectedKey((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
			llInstantMessage((string)gAvKey, (string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Hello, ") + gAv + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(". You will have ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)Timespan + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(" minutes to finish this quiz. Respond to questions as they appear in blue dialog boxes on your screen.")));
			llInstantMessage((string)gAvKey, (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Touch this panel again to stop the quiz."));
			llSetTimerEvent((double)(Timespan * (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(60)));
		}
		// A touch from anyone other than the current taker only gets a message and changes no
		// state.
		if ((bool)(gAv != (string)llDetectedName((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))))
		{
			llInstantMessage((string)llDetectedKey((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Someone else is taking the quiz now.  Please wait."));
		}
		else if ((bool)(gtouch >= new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)))
		{
			// A later touch by the taker switches the listener on and asks whether to quit; the
			// YES or NO reply arrives in the listen handler on CHAN.
			llListenControl((int)Handle, (int)OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.TRUE);
			llDialog((string)gAvKey, (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("If you stop now, you may not restart later. \nDo you want to QUIT now?"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("YES"),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("NO")}), (int)CHAN);
		}
		else
		{
			// Reached only on the touch that starts a session; gtouch becomes 1, so the taker's
			// later touches take the quit branch.
			gQID = llGetNotecardLine((string)gCard, (int)gLine);
			gtouch++;
		}
	}
	public void default_event_changed(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change)
	{
		// Resetting rereads the notecard name but also empties
		// gAvList and gAllScores, so past takers may play again.
		if ((bool)(change & CHANGED_INVENTORY))
		{
llResetScript();
		}
	}
	/// <summary>
	/// Fires when the time limit passes mid-quiz. It reports the score so far and ends the session
	/// through init(), which also stops the timer so it does not fire again.
	/// </summary>
	public void default_event_timer()
	{
		llInstantMessage((string)gAvKey, (string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Your time is up. Thank you for taking the quiz. Your score is ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)gScore));
		init();
	}
	public void default_event_dataserver(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString query_id, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString data)
	{
		// Replies to any request other than the latest one are dropped.
		if (query_id == (string)gQID)
		{
			// "\n\n\n" is the value of LSL's EOF, returned past the last line; the else branch
			// then reports the final score and ends the session.
			if (data != "\n\n\n")
			{
				// A line starting with "#" is skipped, and so is an empty line, whose first
				// character is "". Both request the next line at once. The single | evaluates both
				// comparisons, which does not change the result.
				if (llGetSubString((string)data, (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) == (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("#") | llGetSubString((string)data, (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) == (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""))
				{
					gLine++;
					gQID = llGetNotecardLine((string)gCard, (int)gLine);
					return ;
				}
				if (llGetSubString((string)data, (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) == (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Q"))
				{
					// Successive Q lines are joined with newlines, so one question can span
					// several notecard lines. gQuestion is cleared after an answer and in init().
					gQuestion += llGetSubString((string)data, (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))) + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("\n");
					gLine++;
					gQID = llGetNotecardLine((string)gCard, (int)gLine);
					return ;
				}
				if (llGetSubString((string)data, (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) == (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("A"))
				{
					// An answer line such as "A0,0,1" is split on commas into ["0","0","1"].
					// Spaces are kept, so the entry must be exactly "1" to be found later.
					gAnswers = llParseString2List((string)llGetSubString((string)data, (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (int)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(",")}), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{}));
					OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger X = llGetListLength(gAnswers);
					OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger I = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
					OpenSim.Region.ScriptEngine.Shared.LSL_Types.list temp_buttons = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{});
					// Labels "1" to X, one per answer; with three answers they are 1, 2 and 3, and
					// a reply message is one of these numbers.
					for (I = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1); I <= X; I++)
					{
						temp_buttons += (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)I;
					}
					// No next line is requested here; reading resumes from the listen handler once
					// the taker replies.
					llListenControl((int)Handle, (int)OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.TRUE);
					llDialog((string)gAvKey, (string)gQuestion, order_buttons(temp_buttons), (int)CHAN);
					
				}
			}
			else
			{
				llInstantMessage((string)gAvKey, (string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("You have finished the quiz. Congratulations. Your score is ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)gScore));
				init();
			}
		}
	}
	public void default_event_listen(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger channel, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString name, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString id, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString message)
	{
		OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger listLength;
		OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger i;
		OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger c;
		// Messages on channel 24 come only from the owner, because of the listener filter; any
		// text there other than "results" is ignored.
		if ((bool)(channel == new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(24)))
		{
			if (llToLower((string)message) == (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("results"))
			{
				listLength = llGetListLength(gAvList);
				i = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
				for (i = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0); i <= listLength - (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1); i++)
				{
					// i + 1 skips the leading 0 in gAllScores, so the first taker's score is read
					// from index 1. A taker still in a session has no stored score yet; for an
					// index past the end, llList2String gives an empty score.
					llOwnerSay((string)(llList2String(gAvList, (int)i) + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("....  Score = ") + llList2String(gAllScores, (int)(i + (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)))));
				}
				return ;
			}
			return ;
		}
		// YES from the quit dialog reports the score and ends the session.
		if (message == (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("YES"))
		{
			llInstantMessage((string)gAvKey, (string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("You have left the quiz with a score of ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)gScore + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(". Goodbye!")));
			init();
			return ;
		}
		// NO changes nothing and requests no line; the session and its timer keep running.
		if (message == (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("NO"))
		{
			return ;
		}
		// c is the 0-based position of "1" in gAnswers, so button c+1 is the right one; with
		// ["0","0","1"], c is 2 and "3" scores. If no entry is "1", c is -1 and c+1 is 0. No
		// button is labelled "0", so the last branch runs.
		c = llListFindList(gAnswers, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("1")}));
		if (message == (string)(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)(c + (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)))
		{
			gScore++;
			llInstantMessage((string)gAvKey, (string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Correct! Your score is now ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)gScore + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(". Next ...")));
		}
		else if ((bool)(c != -new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)))
		{
			llInstantMessage((string)gAvKey, (string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Wrong. The correct answer was ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)(c + (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)) + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(". Next ....")));
		}
		else if ((bool)(c == -new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)))
		{
			llInstantMessage((string)gAvKey, (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Ooops! There is no right answer to this question. Let\'s move on...."));
		}
		// The question is cleared so that the next Q lines start fresh. Requesting the next line
		// continues the dataserver loop.
		gQuestion = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
		gAnswers = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{});
		gLine++;
		gQID = llGetNotecardLine((string)gCard, (int)gLine);
	}
}
}
