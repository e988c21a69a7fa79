/*
 * Dispatches parameterless calls, made through fixed, numbered method names, to Action callbacks
 * that are registered at run time in one static dictionary keyed by int. Each public method
 * LS_eventN looks up key N at the moment it is called and invokes whatever delegate it finds
 * there, so anything that can only call a method by name on a GameObject can still reach a
 * callback that code chooses later. The methods never add, check or remove entries, so other code
 * must store a callback under N before LS_eventN is first called. All attached instances share the
 * single dictionary, and nothing is passed to or returned from the callbacks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace com.dornetro.unityLibraries
{
	/// <summary>
	/// A MonoBehaviour, so it can sit on a GameObject, which is where Unity's name-based calls look
	/// for public methods. No method uses instance state, so every attached copy behaves the same
	/// way: calling LS_event12 on one object or on another runs the one Action stored under 12.
	/// </summary>
	public class LS_ClickEventReceiver : MonoBehaviour {

		/// <summary>
		/// Matches the count of numbered methods, LS_event0 through LS_event2999, so keys 0 up to
		/// maxEventCount - 1, that is 0 to 2999, each have exactly one method reading them. Nothing
		/// in this class reads the field. Because it is a mutable public static, raising it to 4000
		/// creates no methods for keys 3000 to 3999, and callbacks stored under those keys are
		/// never invoked from here.
		/// </summary>
		public static int maxEventCount = 3000;

		/// <summary>
		/// The shared registry from key to callback. The static initializer creates it before the
		/// class is first used, and it lives for the whole application domain, so loading another
		/// scene does not clear it. Writing events[7] = a replaces any earlier callback for 7,
		/// while events.Add(7, a) throws ArgumentException when 7 already has an entry. Unity does
		/// not serialize static fields, so none of these entries are saved with a scene or prefab;
		/// they exist only after code has stored them during the current run.
		/// </summary>
		public static Dictionary<int, Action> events = new Dictionary<int, Action>();

		/// <summary>
		/// The number at the end of each method name is the key it reads: LS_event0 reads
		/// events[0], LS_event1 reads events[1], and so on up to LS_event2999, which reads
		/// events[2999]. Code that wants a particular method to run a callback must store it under
		/// exactly that number. Storing it under 10 when the caller targets LS_event0 leaves key 0
		/// empty.
		/// </summary>
		public void LS_event0(){
			// There is no check before the call. The indexer throws KeyNotFoundException when key
			// 0 was never stored, and invoking a stored null throws NullReferenceException.
			// Neither is caught here, so the exception leaves this method and reaches whatever
			// called it. A callback for key 0 has to be in place before the first call can happen.
			events[0]();
		}
		/// <summary>
		/// When key 1 holds a multicast delegate, for example one built by events[1] = a and then
		/// events[1] += b, one call to LS_event1 runs a and then b, in that order. Each dispatch
		/// still costs a single lookup, no matter how many callbacks are chained on the key.
		/// </summary>
		public void LS_event1(){
			events[1]();
		}
		/// <summary>
		/// The method reads the static field events on each call rather than keeping a copy. If
		/// other code assigns a whole new Dictionary to events, LS_event2 and each other method use
		/// the new one from their next call. Entries that existed only in the old dictionary are
		/// then gone as far as these methods are concerned, and keys missing from the new one throw
		/// on lookup.
		/// </summary>
		public void LS_event2(){
			events[2]();
		}
		/// <summary>
		/// Binding happens at call time, not when a caller is wired to this method. A caller can be
		/// pointed at LS_event3 before any callback exists, and whatever is stored under 3 when the
		/// call arrives is what runs. Storing a new callback under 3 later changes the behaviour of
		/// every caller of LS_event3 without rewiring any of them.
		/// </summary>
		public void LS_event3(){
			events[3]();
		}
		public void LS_event4(){
			events[4]();
		}
		public void LS_event5(){
			events[5]();
		}
		public void LS_event6(){
			events[6]();
		}
		public void LS_event7(){
			events[7]();
		}
		public void LS_event8(){
			events[8]();
		}
		public void LS_event9(){
			events[9]();
		}
		public void LS_event10(){
			events[10]();
		}
		public void LS_event11(){
			events[11]();
		}
		public void LS_event12(){
			events[12]();
		}
		public void LS_event13(){
			events[13]();
		}
		public void LS_event14(){
			events[14]();
		}
		public void LS_event15(){
			events[15]();
		}
		public void LS_event16(){
			events[16]();
		}
		public void LS_event17(){
			events[17]();
		}
		public void LS_event18(){
			events[18]();
		}
		public void LS_event19(){
			events[19]();
		}
		/// <summary>
		/// Calling LS_event20 on the component from C# code works like any other method call: no
		/// Unity machinery is involved, the dictionary lookup for key 20 happens immediately, and
		/// the callback runs to its end before the call returns.
		/// </summary>
		public void LS_event20(){
			events[20]();
		}
		public void LS_event21(){
			events[21]();
		}
		public void LS_event22(){
			events[22]();
		}
		public void LS_event23(){
			events[23]();
		}
		public void LS_event24(){
			events[24]();
		}
		public void LS_event25(){
			events[25]();
		}
		public void LS_event26(){
			events[26]();
		}
		public void LS_event27(){
			events[27]();
		}
		public void LS_event28(){
			events[28]();
		}
		public void LS_event29(){
			events[29]();
		}
		public void LS_event30(){
			events[30]();
		}
		public void LS_event31(){
			events[31]();
		}
		public void LS_event32(){
			events[32]();
		}
		public void LS_event33(){
			events[33]();
		}
		public void LS_event34(){
			events[34]();
		}
		public void LS_event35(){
			events[35]();
		}
		public void LS_event36(){
			events[36]();
		}
		public void LS_event37(){
			events[37]();
		}
		public void LS_event38(){
			events[38]();
		}
		public void LS_event39(){
			events[39]();
		}
		/// <summary>
		/// The Action takes no arguments and returns nothing, so LS_event40 hands no data to the
		/// callback. Any context it needs, such as the list item or object a button stands for,
		/// must be captured in the lambda when it is stored under 40. In a registration loop,
		/// capturing a for-loop counter directly shares one variable across every lambda, and each
		/// would see its final value. Copying the counter into a local inside the loop body gives
		/// key 40 its own value.
		/// </summary>
		public void LS_event40(){
			events[40]();
		}
		public void LS_event41(){
			events[41]();
		}
		public void LS_event42(){
			events[42]();
		}
		public void LS_event43(){
			events[43]();
		}
		public void LS_event44(){
			events[44]();
		}
		public void LS_event45(){
			events[45]();
		}
		public void LS_event46(){
			events[46]();
		}
		public void LS_event47(){
			events[47]();
		}
		public void LS_event48(){
			events[48]();
		}
		public void LS_event49(){
			events[49]();
		}
		public void LS_event50(){
			events[50]();
		}
		public void LS_event51(){
			events[51]();
		}
		public void LS_event52(){
			events[52]();
		}
		public void LS_event53(){
			events[53]();
		}
		public void LS_event54(){
			events[54]();
		}
		public void LS_event55(){
			events[55]();
		}
		public void LS_event56(){
			events[56]();
		}
		public void LS_event57(){
			events[57]();
		}
		public void LS_event58(){
			events[58]();
		}
		public void LS_event59(){
			events[59]();
		}
		public void LS_event60(){
			events[60]();
		}
		public void LS_event61(){
			events[61]();
		}
		public void LS_event62(){
			events[62]();
		}
		public void LS_event63(){
			events[63]();
		}
		public void LS_event64(){
			events[64]();
		}
		public void LS_event65(){
			events[65]();
		}
		public void LS_event66(){
			events[66]();
		}
		public void LS_event67(){
			events[67]();
		}
		public void LS_event68(){
			events[68]();
		}
		public void LS_event69(){
			events[69]();
		}
		public void LS_event70(){
			events[70]();
		}
		public void LS_event71(){
			events[71]();
		}
		public void LS_event72(){
			events[72]();
		}
		public void LS_event73(){
			events[73]();
		}
		public void LS_event74(){
			events[74]();
		}
		public void LS_event75(){
			events[75]();
		}
		public void LS_event76(){
			events[76]();
		}
		public void LS_event77(){
			events[77]();
		}
		public void LS_event78(){
			events[78]();
		}
		public void LS_event79(){
			events[79]();
		}
		/// <summary>
		/// Because the dictionary is static, the callback stored under 80 keeps alive every object
		/// its closure or target refers to, for as long as the entry remains. If that object
		/// belonged to a scene that has since been unloaded, the entry is still present and
		/// LS_event80 still runs it. Removing or replacing key 80 when its owner goes away is what
		/// stops the call from reaching it.
		/// </summary>
		public void LS_event80(){
			events[80]();
		}
		public void LS_event81(){
			events[81]();
		}
		public void LS_event82(){
			events[82]();
		}
		public void LS_event83(){
			events[83]();
		}
		public void LS_event84(){
			events[84]();
		}
		public void LS_event85(){
			events[85]();
		}
		public void LS_event86(){
			events[86]();
		}
		public void LS_event87(){
			events[87]();
		}
		public void LS_event88(){
			events[88]();
		}
		public void LS_event89(){
			events[89]();
		}
		public void LS_event90(){
			events[90]();
		}
		public void LS_event91(){
			events[91]();
		}
		public void LS_event92(){
			events[92]();
		}
		public void LS_event93(){
			events[93]();
		}
		public void LS_event94(){
			events[94]();
		}
		public void LS_event95(){
			events[95]();
		}
		public void LS_event96(){
			events[96]();
		}
		public void LS_event97(){
			events[97]();
		}
		public void LS_event98(){
			events[98]();
		}
		public void LS_event99(){
			events[99]();
		}
		public void LS_event100(){
			events[100]();
		}
		public void LS_event101(){
			events[101]();
		}
		public void LS_event102(){
			events[102]();
		}
		public void LS_event103(){
			events[103]();
		}
		public void LS_event104(){
			events[104]();
		}
		public void LS_event105(){
			events[105]();
		}
		public void LS_event106(){
			events[106]();
		}
		public void LS_event107(){
			events[107]();
		}
		public void LS_event108(){
			events[108]();
		}
		public void LS_event109(){
			events[109]();
		}
		public void LS_event110(){
			events[110]();
		}
		public void LS_event111(){
			events[111]();
		}
		public void LS_event112(){
			events[112]();
		}
		public void LS_event113(){
			events[113]();
		}
		public void LS_event114(){
			events[114]();
		}
		public void LS_event115(){
			events[115]();
		}
		public void LS_event116(){
			events[116]();
		}
		public void LS_event117(){
			events[117]();
		}
		public void LS_event118(){
			events[118]();
		}
		public void LS_event119(){
			events[119]();
		}
		/// <summary>
		/// A callback stored under 120 may itself call LS_event120 or any other numbered method on
		/// a receiver, and that call runs synchronously inside the current one. A callback that
		/// calls its own method unconditionally recurses until the stack is exhausted. A chain such
		/// as 120 calling 121 calling 120 does the same, so any such chain needs a condition that
		/// ends it.
		/// </summary>
		public void LS_event120(){
			events[120]();
		}
		public void LS_event121(){
			events[121]();
		}
		public void LS_event122(){
			events[122]();
		}
		public void LS_event123(){
			events[123]();
		}
		public void LS_event124(){
			events[124]();
		}
		public void LS_event125(){
			events[125]();
		}
		public void LS_event126(){
			events[126]();
		}
		public void LS_event127(){
			events[127]();
		}
		public void LS_event128(){
			events[128]();
		}
		public void LS_event129(){
			events[129]();
		}
		public void LS_event130(){
			events[130]();
		}
		public void LS_event131(){
			events[131]();
		}
		public void LS_event132(){
			events[132]();
		}
		public void LS_event133(){
			events[133]();
		}
		public void LS_event134(){
			events[134]();
		}
		public void LS_event135(){
			events[135]();
		}
		public void LS_event136(){
			events[136]();
		}
		public void LS_event137(){
			events[137]();
		}
		public void LS_event138(){
			events[138]();
		}
		public void LS_event139(){
			events[139]();
		}
		public void LS_event140(){
			events[140]();
		}
		public void LS_event141(){
			events[141]();
		}
		public void LS_event142(){
			events[142]();
		}
		public void LS_event143(){
			events[143]();
		}
		public void LS_event144(){
			events[144]();
		}
		public void LS_event145(){
			events[145]();
		}
		public void LS_event146(){
			events[146]();
		}
		public void LS_event147(){
			events[147]();
		}
		public void LS_event148(){
			events[148]();
		}
		public void LS_event149(){
			events[149]();
		}
		public void LS_event150(){
			events[150]();
		}
		public void LS_event151(){
			events[151]();
		}
		public void LS_event152(){
			events[152]();
		}
		public void LS_event153(){
			events[153]();
		}
		public void LS_event154(){
			events[154]();
		}
		public void LS_event155(){
			events[155]();
		}
		public void LS_event156(){
			events[156]();
		}
		public void LS_event157(){
			events[157]();
		}
		public void LS_event158(){
			events[158]();
		}
		public void LS_event159(){
			events[159]();
		}
		public void LS_event160(){
			// The delegate is fetched from the dictionary before it is invoked, and no enumeration
			// of the dictionary is in progress here. The running callback may therefore add,
			// replace or remove entries, including key 160 itself. A replacement stored under 160
			// during the call takes effect from the next call; the current invocation finishes
			// with the delegate it already fetched.
			events[160]();
		}
		public void LS_event161(){
			events[161]();
		}
		public void LS_event162(){
			events[162]();
		}
		public void LS_event163(){
			events[163]();
		}
		public void LS_event164(){
			events[164]();
		}
		public void LS_event165(){
			events[165]();
		}
		public void LS_event166(){
			events[166]();
		}
		public void LS_event167(){
			events[167]();
		}
		public void LS_event168(){
			events[168]();
		}
		public void LS_event169(){
			events[169]();
		}
		public void LS_event170(){
			events[170]();
		}
		public void LS_event171(){
			events[171]();
		}
		public void LS_event172(){
			events[172]();
		}
		public void LS_event173(){
			events[173]();
		}
		public void LS_event174(){
			events[174]();
		}
		public void LS_event175(){
			events[175]();
		}
		public void LS_event176(){
			events[176]();
		}
		public void LS_event177(){
			events[177]();
		}
		public void LS_event178(){
			events[178]();
		}
		public void LS_event179(){
			events[179]();
		}
		public void LS_event180(){
			events[180]();
		}
		public void LS_event181(){
			events[181]();
		}
		public void LS_event182(){
			events[182]();
		}
		public void LS_event183(){
			events[183]();
		}
		public void LS_event184(){
			events[184]();
		}
		public void LS_event185(){
			events[185]();
		}
		public void LS_event186(){
			events[186]();
		}
		public void LS_event187(){
			events[187]();
		}
		public void LS_event188(){
			events[188]();
		}
		public void LS_event189(){
			events[189]();
		}
		public void LS_event190(){
			events[190]();
		}
		public void LS_event191(){
			events[191]();
		}
		public void LS_event192(){
			events[192]();
		}
		public void LS_event193(){
			events[193]();
		}
		public void LS_event194(){
			events[194]();
		}
		public void LS_event195(){
			events[195]();
		}
		public void LS_event196(){
			events[196]();
		}
		public void LS_event197(){
			events[197]();
		}
		public void LS_event198(){
			events[198]();
		}
		public void LS_event199(){
			events[199]();
		}
		/// <summary>
		/// If key 200 holds a delegate combined from several callbacks, they run one after another
		/// in the order they were combined. When one of them throws, the remaining ones do not run
		/// for this call and the exception comes out of LS_event200. The side effects of earlier
		/// callbacks stay in place while the later ones are skipped.
		/// </summary>
		public void LS_event200(){
			events[200]();
		}
		public void LS_event201(){
			events[201]();
		}
		public void LS_event202(){
			events[202]();
		}
		public void LS_event203(){
			events[203]();
		}
		public void LS_event204(){
			events[204]();
		}
		public void LS_event205(){
			events[205]();
		}
		public void LS_event206(){
			events[206]();
		}
		public void LS_event207(){
			events[207]();
		}
		public void LS_event208(){
			events[208]();
		}
		public void LS_event209(){
			events[209]();
		}
		public void LS_event210(){
			events[210]();
		}
		public void LS_event211(){
			events[211]();
		}
		public void LS_event212(){
			events[212]();
		}
		public void LS_event213(){
			events[213]();
		}
		public void LS_event214(){
			events[214]();
		}
		public void LS_event215(){
			events[215]();
		}
		public void LS_event216(){
			events[216]();
		}
		public void LS_event217(){
			events[217]();
		}
		public void LS_event218(){
			events[218]();
		}
		public void LS_event219(){
			events[219]();
		}
		public void LS_event220(){
			events[220]();
		}
		public void LS_event221(){
			events[221]();
		}
		public void LS_event222(){
			events[222]();
		}
		public void LS_event223(){
			events[223]();
		}
		public void LS_event224(){
			events[224]();
		}
		public void LS_event225(){
			events[225]();
		}
		public void LS_event226(){
			events[226]();
		}
		public void LS_event227(){
			events[227]();
		}
		public void LS_event228(){
			events[228]();
		}
		public void LS_event229(){
			events[229]();
		}
		public void LS_event230(){
			events[230]();
		}
		public void LS_event231(){
			events[231]();
		}
		public void LS_event232(){
			events[232]();
		}
		public void LS_event233(){
			events[233]();
		}
		public void LS_event234(){
			events[234]();
		}
		public void LS_event235(){
			events[235]();
		}
		public void LS_event236(){
			events[236]();
		}
		public void LS_event237(){
			events[237]();
		}
		public void LS_event238(){
			events[238]();
		}
		public void LS_event239(){
			events[239]();
		}
		/// <summary>
		/// Nothing here checks whether the component or its GameObject is enabled or active. A
		/// direct C# call to LS_event240 runs the Action stored under 240 in either state. Unity's
		/// enabled flag governs its own message callbacks such as Update, not ordinary method
		/// calls, so whether a disabled receiver gets reached depends only on how the caller
		/// dispatches.
		/// </summary>
		public void LS_event240(){
			events[240]();
		}
		public void LS_event241(){
			events[241]();
		}
		public void LS_event242(){
			events[242]();
		}
		public void LS_event243(){
			events[243]();
		}
		public void LS_event244(){
			events[244]();
		}
		public void LS_event245(){
			events[245]();
		}
		public void LS_event246(){
			events[246]();
		}
		public void LS_event247(){
			events[247]();
		}
		public void LS_event248(){
			events[248]();
		}
		public void LS_event249(){
			events[249]();
		}
		public void LS_event250(){
			events[250]();
		}
		public void LS_event251(){
			events[251]();
		}
		public void LS_event252(){
			events[252]();
		}
		public void LS_event253(){
			events[253]();
		}
		public void LS_event254(){
			events[254]();
		}
		public void LS_event255(){
			events[255]();
		}
		public void LS_event256(){
			events[256]();
		}
		public void LS_event257(){
			events[257]();
		}
		public void LS_event258(){
			events[258]();
		}
		public void LS_event259(){
			events[259]();
		}
		public void LS_event260(){
			events[260]();
		}
		public void LS_event261(){
			events[261]();
		}
		public void LS_event262(){
			events[262]();
		}
		public void LS_event263(){
			events[263]();
		}
		public void LS_event264(){
			events[264]();
		}
		public void LS_event265(){
			events[265]();
		}
		public void LS_event266(){
			events[266]();
		}
		public void LS_event267(){
			events[267]();
		}
		public void LS_event268(){
			events[268]();
		}
		public void LS_event269(){
			events[269]();
		}
		public void LS_event270(){
			events[270]();
		}
		public void LS_event271(){
			events[271]();
		}
		public void LS_event272(){
			events[272]();
		}
		public void LS_event273(){
			events[273]();
		}
		public void LS_event274(){
			events[274]();
		}
		public void LS_event275(){
			events[275]();
		}
		public void LS_event276(){
			events[276]();
		}
		public void LS_event277(){
			events[277]();
		}
		public void LS_event278(){
			events[278]();
		}
		public void LS_event279(){
			events[279]();
		}
		/// <summary>
		/// The method's name is what connects it to callers that look methods up by string, such as
		/// persistent UnityEvent listeners serialized in a scene or prefab. Renaming LS_event280,
		/// or changing the key it reads, breaks that link or sends calls to a different callback.
		/// Name and key 280 must therefore stay matched and unchanged once anything refers to them.
		/// </summary>
		public void LS_event280(){
			events[280]();
		}
		public void LS_event281(){
			events[281]();
		}
		public void LS_event282(){
			events[282]();
		}
		public void LS_event283(){
			events[283]();
		}
		public void LS_event284(){
			events[284]();
		}
		public void LS_event285(){
			events[285]();
		}
		public void LS_event286(){
			events[286]();
		}
		public void LS_event287(){
			events[287]();
		}
		public void LS_event288(){
			events[288]();
		}
		public void LS_event289(){
			events[289]();
		}
		public void LS_event290(){
			events[290]();
		}
		public void LS_event291(){
			events[291]();
		}
		public void LS_event292(){
			events[292]();
		}
		public void LS_event293(){
			events[293]();
		}
		public void LS_event294(){
			events[294]();
		}
		public void LS_event295(){
			events[295]();
		}
		public void LS_event296(){
			events[296]();
		}
		public void LS_event297(){
			events[297]();
		}
		public void LS_event298(){
			events[298]();
		}
		public void LS_event299(){
			events[299]();
		}
		public void LS_event300(){
			events[300]();
		}
		public void LS_event301(){
			events[301]();
		}
		public void LS_event302(){
			events[302]();
		}
		public void LS_event303(){
			events[303]();
		}
		public void LS_event304(){
			events[304]();
		}
		public void LS_event305(){
			events[305]();
		}
		public void LS_event306(){
			events[306]();
		}
		public void LS_event307(){
			events[307]();
		}
		public void LS_event308(){
			events[308]();
		}
		public void LS_event309(){
			events[309]();
		}
		public void LS_event310(){
			events[310]();
		}
		public void LS_event311(){
			events[311]();
		}
		public void LS_event312(){
			events[312]();
		}
		public void LS_event313(){
			events[313]();
		}
		public void LS_event314(){
			events[314]();
		}
		public void LS_event315(){
			events[315]();
		}
		public void LS_event316(){
			events[316]();
		}
		public void LS_event317(){
			events[317]();
		}
		public void LS_event318(){
			events[318]();
		}
		public void LS_event319(){
			events[319]();
		}
		/// <summary>
		/// Removing key 320 with events.Remove(320) does not detach anything that calls
		/// LS_event320; the next call simply throws KeyNotFoundException at the lookup. Storing an
		/// empty callback such as () =&gt; {} under 320 makes the method do nothing without an
		/// exception, while the key stays present.
		/// </summary>
		public void LS_event320(){
			events[320]();
		}
		public void LS_event321(){
			events[321]();
		}
		public void LS_event322(){
			events[322]();
		}
		public void LS_event323(){
			events[323]();
		}
		public void LS_event324(){
			events[324]();
		}
		public void LS_event325(){
			events[325]();
		}
		public void LS_event326(){
			events[326]();
		}
		public void LS_event327(){
			events[327]();
		}
		public void LS_event328(){
			events[328]();
		}
		public void LS_event329(){
			events[329]();
		}
		public void LS_event330(){
			events[330]();
		}
		public void LS_event331(){
			events[331]();
		}
		public void LS_event332(){
			events[332]();
		}
		public void LS_event333(){
			events[333]();
		}
		public void LS_event334(){
			events[334]();
		}
		public void LS_event335(){
			events[335]();
		}
		public void LS_event336(){
			events[336]();
		}
		public void LS_event337(){
			events[337]();
		}
		public void LS_event338(){
			events[338]();
		}
		public void LS_event339(){
			events[339]();
		}
		public void LS_event340(){
			events[340]();
		}
		public void LS_event341(){
			events[341]();
		}
		public void LS_event342(){
			events[342]();
		}
		public void LS_event343(){
			events[343]();
		}
		public void LS_event344(){
			events[344]();
		}
		public void LS_event345(){
			events[345]();
		}
		public void LS_event346(){
			events[346]();
		}
		public void LS_event347(){
			events[347]();
		}
		public void LS_event348(){
			events[348]();
		}
		public void LS_event349(){
			events[349]();
		}
		public void LS_event350(){
			events[350]();
		}
		public void LS_event351(){
			events[351]();
		}
		public void LS_event352(){
			events[352]();
		}
		public void LS_event353(){
			events[353]();
		}
		public void LS_event354(){
			events[354]();
		}
		public void LS_event355(){
			events[355]();
		}
		public void LS_event356(){
			events[356]();
		}
		public void LS_event357(){
			events[357]();
		}
		public void LS_event358(){
			events[358]();
		}
		public void LS_event359(){
			events[359]();
		}
		/// <summary>
		/// If several GameObjects each carry this component, calling LS_event360 on any of them
		/// runs the same Action stored under 360, because the dictionary is static and the method
		/// never uses this. A callback that has to know which object was clicked must capture that
		/// object itself when it is registered, because the receiver instance is not passed along.
		/// </summary>
		public void LS_event360(){
			events[360]();
		}
		public void LS_event361(){
			events[361]();
		}
		public void LS_event362(){
			events[362]();
		}
		public void LS_event363(){
			events[363]();
		}
		public void LS_event364(){
			events[364]();
		}
		public void LS_event365(){
			events[365]();
		}
		public void LS_event366(){
			events[366]();
		}
		public void LS_event367(){
			events[367]();
		}
		public void LS_event368(){
			events[368]();
		}
		public void LS_event369(){
			events[369]();
		}
		public void LS_event370(){
			events[370]();
		}
		public void LS_event371(){
			events[371]();
		}
		public void LS_event372(){
			events[372]();
		}
		public void LS_event373(){
			events[373]();
		}
		public void LS_event374(){
			events[374]();
		}
		public void LS_event375(){
			events[375]();
		}
		public void LS_event376(){
			events[376]();
		}
		public void LS_event377(){
			events[377]();
		}
		public void LS_event378(){
			events[378]();
		}
		public void LS_event379(){
			events[379]();
		}
		public void LS_event380(){
			events[380]();
		}
		public void LS_event381(){
			events[381]();
		}
		public void LS_event382(){
			events[382]();
		}
		public void LS_event383(){
			events[383]();
		}
		public void LS_event384(){
			events[384]();
		}
		public void LS_event385(){
			events[385]();
		}
		public void LS_event386(){
			events[386]();
		}
		public void LS_event387(){
			events[387]();
		}
		public void LS_event388(){
			events[388]();
		}
		public void LS_event389(){
			events[389]();
		}
		public void LS_event390(){
			events[390]();
		}
		public void LS_event391(){
			events[391]();
		}
		public void LS_event392(){
			events[392]();
		}
		public void LS_event393(){
			events[393]();
		}
		public void LS_event394(){
			events[394]();
		}
		public void LS_event395(){
			events[395]();
		}
		public void LS_event396(){
			events[396]();
		}
		public void LS_event397(){
			events[397]();
		}
		public void LS_event398(){
			events[398]();
		}
		public void LS_event399(){
			events[399]();
		}
		/// <summary>
		/// The lookup hashes the int 400 and finds the entry in constant time on average. Calling a
		/// high-numbered method therefore costs the same as calling LS_event0, and the number of
		/// stored entries, up to 3000 for the keys that have methods, does not noticeably change
		/// the cost of one dispatch.
		/// </summary>
		public void LS_event400(){
			events[400]();
		}
		public void LS_event401(){
			events[401]();
		}
		public void LS_event402(){
			events[402]();
		}
		public void LS_event403(){
			events[403]();
		}
		public void LS_event404(){
			events[404]();
		}
		public void LS_event405(){
			events[405]();
		}
		public void LS_event406(){
			events[406]();
		}
		public void LS_event407(){
			events[407]();
		}
		public void LS_event408(){
			events[408]();
		}
		public void LS_event409(){
			events[409]();
		}
		public void LS_event410(){
			events[410]();
		}
		public void LS_event411(){
			events[411]();
		}
		public void LS_event412(){
			events[412]();
		}
		public void LS_event413(){
			events[413]();
		}
		public void LS_event414(){
			events[414]();
		}
		public void LS_event415(){
			events[415]();
		}
		public void LS_event416(){
			events[416]();
		}
		public void LS_event417(){
			events[417]();
		}
		public void LS_event418(){
			events[418]();
		}
		public void LS_event419(){
			events[419]();
		}
		public void LS_event420(){
			events[420]();
		}
		public void LS_event421(){
			events[421]();
		}
		public void LS_event422(){
			events[422]();
		}
		public void LS_event423(){
			events[423]();
		}
		public void LS_event424(){
			events[424]();
		}
		public void LS_event425(){
			events[425]();
		}
		public void LS_event426(){
			events[426]();
		}
		public void LS_event427(){
			events[427]();
		}
		public void LS_event428(){
			events[428]();
		}
		public void LS_event429(){
			events[429]();
		}
		public void LS_event430(){
			events[430]();
		}
		public void LS_event431(){
			events[431]();
		}
		public void LS_event432(){
			events[432]();
		}
		public void LS_event433(){
			events[433]();
		}
		public void LS_event434(){
			events[434]();
		}
		public void LS_event435(){
			events[435]();
		}
		public void LS_event436(){
			events[436]();
		}
		public void LS_event437(){
			events[437]();
		}
		public void LS_event438(){
			events[438]();
		}
		public void LS_event439(){
			events[439]();
		}
		/// <summary>
		/// Dictionary allows concurrent reads but makes no guarantee when a write happens at the
		/// same time as a read. LS_event440 reads on whichever thread calls it, so entries such as
		/// 440 need to be written on that same thread, or the reads must be kept apart from writes
		/// some other way, for lookups to stay consistent.
		/// </summary>
		public void LS_event440(){
			events[440]();
		}
		public void LS_event441(){
			events[441]();
		}
		public void LS_event442(){
			events[442]();
		}
		public void LS_event443(){
			events[443]();
		}
		public void LS_event444(){
			events[444]();
		}
		public void LS_event445(){
			events[445]();
		}
		public void LS_event446(){
			events[446]();
		}
		public void LS_event447(){
			events[447]();
		}
		public void LS_event448(){
			events[448]();
		}
		public void LS_event449(){
			events[449]();
		}
		public void LS_event450(){
			events[450]();
		}
		public void LS_event451(){
			events[451]();
		}
		public void LS_event452(){
			events[452]();
		}
		public void LS_event453(){
			events[453]();
		}
		public void LS_event454(){
			events[454]();
		}
		public void LS_event455(){
			events[455]();
		}
		public void LS_event456(){
			events[456]();
		}
		public void LS_event457(){
			events[457]();
		}
		public void LS_event458(){
			events[458]();
		}
		public void LS_event459(){
			events[459]();
		}
		public void LS_event460(){
			events[460]();
		}
		public void LS_event461(){
			events[461]();
		}
		public void LS_event462(){
			events[462]();
		}
		public void LS_event463(){
			events[463]();
		}
		public void LS_event464(){
			events[464]();
		}
		public void LS_event465(){
			events[465]();
		}
		public void LS_event466(){
			events[466]();
		}
		public void LS_event467(){
			events[467]();
		}
		public void LS_event468(){
			events[468]();
		}
		public void LS_event469(){
			events[469]();
		}
		public void LS_event470(){
			events[470]();
		}
		public void LS_event471(){
			events[471]();
		}
		public void LS_event472(){
			events[472]();
		}
		public void LS_event473(){
			events[473]();
		}
		public void LS_event474(){
			events[474]();
		}
		public void LS_event475(){
			events[475]();
		}
		public void LS_event476(){
			events[476]();
		}
		public void LS_event477(){
			events[477]();
		}
		public void LS_event478(){
			events[478]();
		}
		public void LS_event479(){
			events[479]();
		}
		/// <summary>
		/// events[480] += extra first reads events[480] and then writes the combined delegate back,
		/// so it throws KeyNotFoundException when 480 has no entry yet. The first callback for a
		/// key must be stored with a plain assignment or Add. After that, += and -= can add or drop
		/// more callbacks on the same key.
		/// </summary>
		public void LS_event480(){
			events[480]();
		}
		public void LS_event481(){
			events[481]();
		}
		public void LS_event482(){
			events[482]();
		}
		public void LS_event483(){
			events[483]();
		}
		public void LS_event484(){
			events[484]();
		}
		public void LS_event485(){
			events[485]();
		}
		public void LS_event486(){
			events[486]();
		}
		public void LS_event487(){
			events[487]();
		}
		public void LS_event488(){
			events[488]();
		}
		public void LS_event489(){
			events[489]();
		}
		public void LS_event490(){
			events[490]();
		}
		public void LS_event491(){
			events[491]();
		}
		public void LS_event492(){
			events[492]();
		}
		public void LS_event493(){
			events[493]();
		}
		public void LS_event494(){
			events[494]();
		}
		public void LS_event495(){
			events[495]();
		}
		public void LS_event496(){
			events[496]();
		}
		public void LS_event497(){
			events[497]();
		}
		public void LS_event498(){
			events[498]();
		}
		public void LS_event499(){
			events[499]();
		}
		public void LS_event500(){
			events[500]();
		}
		public void LS_event501(){
			events[501]();
		}
		public void LS_event502(){
			events[502]();
		}
		public void LS_event503(){
			events[503]();
		}
		public void LS_event504(){
			events[504]();
		}
		public void LS_event505(){
			events[505]();
		}
		public void LS_event506(){
			events[506]();
		}
		public void LS_event507(){
			events[507]();
		}
		public void LS_event508(){
			events[508]();
		}
		public void LS_event509(){
			events[509]();
		}
		public void LS_event510(){
			events[510]();
		}
		public void LS_event511(){
			events[511]();
		}
		public void LS_event512(){
			events[512]();
		}
		public void LS_event513(){
			events[513]();
		}
		public void LS_event514(){
			events[514]();
		}
		public void LS_event515(){
			events[515]();
		}
		public void LS_event516(){
			events[516]();
		}
		public void LS_event517(){
			events[517]();
		}
		public void LS_event518(){
			events[518]();
		}
		public void LS_event519(){
			events[519]();
		}
		/// <summary>
		/// Removing the only callback with events[520] -= a leaves null stored under 520, because
		/// removing the last delegate from an invocation list yields null, and the key still
		/// exists. The next call to LS_event520 then gets past the lookup and throws
		/// NullReferenceException at the invocation, not KeyNotFoundException. Assigning () =&gt;
		/// {}, or removing the key entirely, leaves key 520 in a known state after the last
		/// callback goes.
		/// </summary>
		public void LS_event520(){
			events[520]();
		}
		public void LS_event521(){
			events[521]();
		}
		public void LS_event522(){
			events[522]();
		}
		public void LS_event523(){
			events[523]();
		}
		public void LS_event524(){
			events[524]();
		}
		public void LS_event525(){
			events[525]();
		}
		public void LS_event526(){
			events[526]();
		}
		public void LS_event527(){
			events[527]();
		}
		public void LS_event528(){
			events[528]();
		}
		public void LS_event529(){
			events[529]();
		}
		public void LS_event530(){
			events[530]();
		}
		public void LS_event531(){
			events[531]();
		}
		public void LS_event532(){
			events[532]();
		}
		public void LS_event533(){
			events[533]();
		}
		public void LS_event534(){
			events[534]();
		}
		public void LS_event535(){
			events[535]();
		}
		public void LS_event536(){
			events[536]();
		}
		public void LS_event537(){
			events[537]();
		}
		public void LS_event538(){
			events[538]();
		}
		public void LS_event539(){
			events[539]();
		}
		public void LS_event540(){
			events[540]();
		}
		public void LS_event541(){
			events[541]();
		}
		public void LS_event542(){
			events[542]();
		}
		public void LS_event543(){
			events[543]();
		}
		public void LS_event544(){
			events[544]();
		}
		public void LS_event545(){
			events[545]();
		}
		public void LS_event546(){
			events[546]();
		}
		public void LS_event547(){
			events[547]();
		}
		public void LS_event548(){
			events[548]();
		}
		public void LS_event549(){
			events[549]();
		}
		public void LS_event550(){
			events[550]();
		}
		public void LS_event551(){
			events[551]();
		}
		public void LS_event552(){
			events[552]();
		}
		public void LS_event553(){
			events[553]();
		}
		public void LS_event554(){
			events[554]();
		}
		public void LS_event555(){
			events[555]();
		}
		public void LS_event556(){
			events[556]();
		}
		public void LS_event557(){
			events[557]();
		}
		public void LS_event558(){
			events[558]();
		}
		public void LS_event559(){
			events[559]();
		}
		/// <summary>
		/// -= on key 560 only removes a delegate equal to one already in its invocation list,
		/// meaning the same target object and the same method. A callback registered as a lambda
		/// has to be kept in a variable, and that same delegate passed to -=. Writing a second
		/// lambda with an identical body at the removal site is not guaranteed to match, and when
		/// nothing matches, the stored value is left as it was.
		/// </summary>
		public void LS_event560(){
			events[560]();
		}
		public void LS_event561(){
			events[561]();
		}
		public void LS_event562(){
			events[562]();
		}
		public void LS_event563(){
			events[563]();
		}
		public void LS_event564(){
			events[564]();
		}
		public void LS_event565(){
			events[565]();
		}
		public void LS_event566(){
			events[566]();
		}
		public void LS_event567(){
			events[567]();
		}
		public void LS_event568(){
			events[568]();
		}
		public void LS_event569(){
			events[569]();
		}
		public void LS_event570(){
			events[570]();
		}
		public void LS_event571(){
			events[571]();
		}
		public void LS_event572(){
			events[572]();
		}
		public void LS_event573(){
			events[573]();
		}
		public void LS_event574(){
			events[574]();
		}
		public void LS_event575(){
			events[575]();
		}
		public void LS_event576(){
			events[576]();
		}
		public void LS_event577(){
			events[577]();
		}
		public void LS_event578(){
			events[578]();
		}
		public void LS_event579(){
			events[579]();
		}
		public void LS_event580(){
			events[580]();
		}
		public void LS_event581(){
			events[581]();
		}
		public void LS_event582(){
			events[582]();
		}
		public void LS_event583(){
			events[583]();
		}
		public void LS_event584(){
			events[584]();
		}
		public void LS_event585(){
			events[585]();
		}
		public void LS_event586(){
			events[586]();
		}
		public void LS_event587(){
			events[587]();
		}
		public void LS_event588(){
			events[588]();
		}
		public void LS_event589(){
			events[589]();
		}
		public void LS_event590(){
			events[590]();
		}
		public void LS_event591(){
			events[591]();
		}
		public void LS_event592(){
			events[592]();
		}
		public void LS_event593(){
			events[593]();
		}
		public void LS_event594(){
			events[594]();
		}
		public void LS_event595(){
			events[595]();
		}
		public void LS_event596(){
			events[596]();
		}
		public void LS_event597(){
			events[597]();
		}
		public void LS_event598(){
			events[598]();
		}
		public void LS_event599(){
			events[599]();
		}
		/// <summary>
		/// Combining the same callback onto key 600 twice makes one call to LS_event600 run it
		/// twice. This can happen when a registration step runs once per scene load without first
		/// resetting the entry. Because the dictionary outlives scenes, such repeated += calls
		/// accumulate. Assigning with = instead of += replaces the entry and keeps one copy.
		/// </summary>
		public void LS_event600(){
			events[600]();
		}
		public void LS_event601(){
			events[601]();
		}
		public void LS_event602(){
			events[602]();
		}
		public void LS_event603(){
			events[603]();
		}
		public void LS_event604(){
			events[604]();
		}
		public void LS_event605(){
			events[605]();
		}
		public void LS_event606(){
			events[606]();
		}
		public void LS_event607(){
			events[607]();
		}
		public void LS_event608(){
			events[608]();
		}
		public void LS_event609(){
			events[609]();
		}
		public void LS_event610(){
			events[610]();
		}
		public void LS_event611(){
			events[611]();
		}
		public void LS_event612(){
			events[612]();
		}
		public void LS_event613(){
			events[613]();
		}
		public void LS_event614(){
			events[614]();
		}
		public void LS_event615(){
			events[615]();
		}
		public void LS_event616(){
			events[616]();
		}
		public void LS_event617(){
			events[617]();
		}
		public void LS_event618(){
			events[618]();
		}
		public void LS_event619(){
			events[619]();
		}
		public void LS_event620(){
			events[620]();
		}
		public void LS_event621(){
			events[621]();
		}
		public void LS_event622(){
			events[622]();
		}
		public void LS_event623(){
			events[623]();
		}
		public void LS_event624(){
			events[624]();
		}
		public void LS_event625(){
			events[625]();
		}
		public void LS_event626(){
			events[626]();
		}
		public void LS_event627(){
			events[627]();
		}
		public void LS_event628(){
			events[628]();
		}
		public void LS_event629(){
			events[629]();
		}
		public void LS_event630(){
			events[630]();
		}
		public void LS_event631(){
			events[631]();
		}
		public void LS_event632(){
			events[632]();
		}
		public void LS_event633(){
			events[633]();
		}
		public void LS_event634(){
			events[634]();
		}
		public void LS_event635(){
			events[635]();
		}
		public void LS_event636(){
			events[636]();
		}
		public void LS_event637(){
			events[637]();
		}
		public void LS_event638(){
			events[638]();
		}
		public void LS_event639(){
			events[639]();
		}
		/// <summary>
		/// events.Clear() empties all keys at once, so after it LS_event640 and every other method
		/// throw KeyNotFoundException until their keys are stored again. Clearing and then
		/// re-registering only some keys, say 640 to 649, leaves the rest of the numbered methods
		/// failing if anything still calls them.
		/// </summary>
		public void LS_event640(){
			events[640]();
		}
		public void LS_event641(){
			events[641]();
		}
		public void LS_event642(){
			events[642]();
		}
		public void LS_event643(){
			events[643]();
		}
		public void LS_event644(){
			events[644]();
		}
		public void LS_event645(){
			events[645]();
		}
		public void LS_event646(){
			events[646]();
		}
		public void LS_event647(){
			events[647]();
		}
		public void LS_event648(){
			events[648]();
		}
		public void LS_event649(){
			events[649]();
		}
		public void LS_event650(){
			events[650]();
		}
		public void LS_event651(){
			events[651]();
		}
		public void LS_event652(){
			events[652]();
		}
		public void LS_event653(){
			events[653]();
		}
		public void LS_event654(){
			events[654]();
		}
		public void LS_event655(){
			events[655]();
		}
		public void LS_event656(){
			events[656]();
		}
		public void LS_event657(){
			events[657]();
		}
		public void LS_event658(){
			events[658]();
		}
		public void LS_event659(){
			events[659]();
		}
		public void LS_event660(){
			events[660]();
		}
		public void LS_event661(){
			events[661]();
		}
		public void LS_event662(){
			events[662]();
		}
		public void LS_event663(){
			events[663]();
		}
		public void LS_event664(){
			events[664]();
		}
		public void LS_event665(){
			events[665]();
		}
		public void LS_event666(){
			events[666]();
		}
		public void LS_event667(){
			events[667]();
		}
		public void LS_event668(){
			events[668]();
		}
		public void LS_event669(){
			events[669]();
		}
		public void LS_event670(){
			events[670]();
		}
		public void LS_event671(){
			events[671]();
		}
		public void LS_event672(){
			events[672]();
		}
		public void LS_event673(){
			events[673]();
		}
		public void LS_event674(){
			events[674]();
		}
		public void LS_event675(){
			events[675]();
		}
		public void LS_event676(){
			events[676]();
		}
		public void LS_event677(){
			events[677]();
		}
		public void LS_event678(){
			events[678]();
		}
		public void LS_event679(){
			events[679]();
		}
		/// <summary>
		/// The exception type tells which precondition failed for key 680. KeyNotFoundException
		/// means nothing was ever stored, or the key was removed. NullReferenceException with
		/// LS_event680 as the innermost frame means the key exists but holds null. An exception
		/// whose innermost frames lie inside the callback came from the callback itself, after the
		/// lookup succeeded.
		/// </summary>
		public void LS_event680(){
			events[680]();
		}
		public void LS_event681(){
			events[681]();
		}
		public void LS_event682(){
			events[682]();
		}
		public void LS_event683(){
			events[683]();
		}
		public void LS_event684(){
			events[684]();
		}
		public void LS_event685(){
			events[685]();
		}
		public void LS_event686(){
			events[686]();
		}
		public void LS_event687(){
			events[687]();
		}
		public void LS_event688(){
			events[688]();
		}
		public void LS_event689(){
			events[689]();
		}
		public void LS_event690(){
			events[690]();
		}
		public void LS_event691(){
			events[691]();
		}
		public void LS_event692(){
			events[692]();
		}
		public void LS_event693(){
			events[693]();
		}
		public void LS_event694(){
			events[694]();
		}
		public void LS_event695(){
			events[695]();
		}
		public void LS_event696(){
			events[696]();
		}
		public void LS_event697(){
			events[697]();
		}
		public void LS_event698(){
			events[698]();
		}
		public void LS_event699(){
			events[699]();
		}
		public void LS_event700(){
			events[700]();
		}
		public void LS_event701(){
			events[701]();
		}
		public void LS_event702(){
			events[702]();
		}
		public void LS_event703(){
			events[703]();
		}
		public void LS_event704(){
			events[704]();
		}
		public void LS_event705(){
			events[705]();
		}
		public void LS_event706(){
			events[706]();
		}
		public void LS_event707(){
			events[707]();
		}
		public void LS_event708(){
			events[708]();
		}
		public void LS_event709(){
			events[709]();
		}
		public void LS_event710(){
			events[710]();
		}
		public void LS_event711(){
			events[711]();
		}
		public void LS_event712(){
			events[712]();
		}
		public void LS_event713(){
			events[713]();
		}
		public void LS_event714(){
			events[714]();
		}
		public void LS_event715(){
			events[715]();
		}
		public void LS_event716(){
			events[716]();
		}
		public void LS_event717(){
			events[717]();
		}
		public void LS_event718(){
			events[718]();
		}
		public void LS_event719(){
			events[719]();
		}
		/// <summary>
		/// The methods differ only in their number, so a stack trace through LS_event720 identifies
		/// key 720 directly, and the method name in the trace is the key to inspect in events.
		/// Frames above it belong to the callback, and frames below it to whatever made the call.
		/// </summary>
		public void LS_event720(){
			events[720]();
		}
		public void LS_event721(){
			events[721]();
		}
		public void LS_event722(){
			events[722]();
		}
		public void LS_event723(){
			events[723]();
		}
		public void LS_event724(){
			events[724]();
		}
		public void LS_event725(){
			events[725]();
		}
		public void LS_event726(){
			events[726]();
		}
		public void LS_event727(){
			events[727]();
		}
		public void LS_event728(){
			events[728]();
		}
		public void LS_event729(){
			events[729]();
		}
		public void LS_event730(){
			events[730]();
		}
		public void LS_event731(){
			events[731]();
		}
		public void LS_event732(){
			events[732]();
		}
		public void LS_event733(){
			events[733]();
		}
		public void LS_event734(){
			events[734]();
		}
		public void LS_event735(){
			events[735]();
		}
		public void LS_event736(){
			events[736]();
		}
		public void LS_event737(){
			events[737]();
		}
		public void LS_event738(){
			events[738]();
		}
		public void LS_event739(){
			events[739]();
		}
		public void LS_event740(){
			events[740]();
		}
		public void LS_event741(){
			events[741]();
		}
		public void LS_event742(){
			events[742]();
		}
		public void LS_event743(){
			events[743]();
		}
		public void LS_event744(){
			events[744]();
		}
		public void LS_event745(){
			events[745]();
		}
		public void LS_event746(){
			events[746]();
		}
		public void LS_event747(){
			events[747]();
		}
		public void LS_event748(){
			events[748]();
		}
		public void LS_event749(){
			events[749]();
		}
		public void LS_event750(){
			events[750]();
		}
		public void LS_event751(){
			events[751]();
		}
		public void LS_event752(){
			events[752]();
		}
		public void LS_event753(){
			events[753]();
		}
		public void LS_event754(){
			events[754]();
		}
		public void LS_event755(){
			events[755]();
		}
		public void LS_event756(){
			events[756]();
		}
		public void LS_event757(){
			events[757]();
		}
		public void LS_event758(){
			events[758]();
		}
		public void LS_event759(){
			events[759]();
		}
		/// <summary>
		/// Registration order between keys does not matter: key 760 can be filled before or after
		/// key 759 or 761. What matters is that key 760 is filled before LS_event760 is first
		/// called. If the registering code runs in a Start method, for example, any call reaching
		/// LS_event760 before that Start has run finds no entry and throws.
		/// </summary>
		public void LS_event760(){
			events[760]();
		}
		public void LS_event761(){
			events[761]();
		}
		public void LS_event762(){
			events[762]();
		}
		public void LS_event763(){
			events[763]();
		}
		public void LS_event764(){
			events[764]();
		}
		public void LS_event765(){
			events[765]();
		}
		public void LS_event766(){
			events[766]();
		}
		public void LS_event767(){
			events[767]();
		}
		public void LS_event768(){
			events[768]();
		}
		public void LS_event769(){
			events[769]();
		}
		public void LS_event770(){
			events[770]();
		}
		public void LS_event771(){
			events[771]();
		}
		public void LS_event772(){
			events[772]();
		}
		public void LS_event773(){
			events[773]();
		}
		public void LS_event774(){
			events[774]();
		}
		public void LS_event775(){
			events[775]();
		}
		public void LS_event776(){
			events[776]();
		}
		public void LS_event777(){
			events[777]();
		}
		public void LS_event778(){
			events[778]();
		}
		public void LS_event779(){
			events[779]();
		}
		public void LS_event780(){
			events[780]();
		}
		public void LS_event781(){
			events[781]();
		}
		public void LS_event782(){
			events[782]();
		}
		public void LS_event783(){
			events[783]();
		}
		public void LS_event784(){
			events[784]();
		}
		public void LS_event785(){
			events[785]();
		}
		public void LS_event786(){
			events[786]();
		}
		public void LS_event787(){
			events[787]();
		}
		public void LS_event788(){
			events[788]();
		}
		public void LS_event789(){
			events[789]();
		}
		public void LS_event790(){
			events[790]();
		}
		public void LS_event791(){
			events[791]();
		}
		public void LS_event792(){
			events[792]();
		}
		public void LS_event793(){
			events[793]();
		}
		public void LS_event794(){
			events[794]();
		}
		public void LS_event795(){
			events[795]();
		}
		public void LS_event796(){
			events[796]();
		}
		public void LS_event797(){
			events[797]();
		}
		public void LS_event798(){
			events[798]();
		}
		public void LS_event799(){
			events[799]();
		}
		/// <summary>
		/// Each method body is the same single statement with its own number, so the set works only
		/// while every name and its key agree. A copy such as LS_event800 reading events[801] would
		/// make two methods share a callback and leave key 800 unreachable. A key of 3000 or more
		/// needs a new method with that number, because no existing method can reach it.
		/// </summary>
		public void LS_event800(){
			events[800]();
		}
		public void LS_event801(){
			events[801]();
		}
		public void LS_event802(){
			events[802]();
		}
		public void LS_event803(){
			events[803]();
		}
		public void LS_event804(){
			events[804]();
		}
		public void LS_event805(){
			events[805]();
		}
		public void LS_event806(){
			events[806]();
		}
		public void LS_event807(){
			events[807]();
		}
		public void LS_event808(){
			events[808]();
		}
		public void LS_event809(){
			events[809]();
		}
		public void LS_event810(){
			events[810]();
		}
		public void LS_event811(){
			events[811]();
		}
		public void LS_event812(){
			events[812]();
		}
		public void LS_event813(){
			events[813]();
		}
		public void LS_event814(){
			events[814]();
		}
		public void LS_event815(){
			events[815]();
		}
		public void LS_event816(){
			events[816]();
		}
		public void LS_event817(){
			events[817]();
		}
		public void LS_event818(){
			events[818]();
		}
		public void LS_event819(){
			events[819]();
		}
		public void LS_event820(){
			events[820]();
		}
		public void LS_event821(){
			events[821]();
		}
		public void LS_event822(){
			events[822]();
		}
		public void LS_event823(){
			events[823]();
		}
		public void LS_event824(){
			events[824]();
		}
		public void LS_event825(){
			events[825]();
		}
		public void LS_event826(){
			events[826]();
		}
		public void LS_event827(){
			events[827]();
		}
		public void LS_event828(){
			events[828]();
		}
		public void LS_event829(){
			events[829]();
		}
		public void LS_event830(){
			events[830]();
		}
		public void LS_event831(){
			events[831]();
		}
		public void LS_event832(){
			events[832]();
		}
		public void LS_event833(){
			events[833]();
		}
		public void LS_event834(){
			events[834]();
		}
		public void LS_event835(){
			events[835]();
		}
		public void LS_event836(){
			events[836]();
		}
		public void LS_event837(){
			events[837]();
		}
		public void LS_event838(){
			events[838]();
		}
		public void LS_event839(){
			events[839]();
		}
		/// <summary>
		/// Because the stored type is Action, a callback under 840 cannot hand a value back through
		/// LS_event840, which returns void. Any result the callback produces must be written
		/// somewhere its closure can reach, such as a field of a captured object, for other code to
		/// pick up.
		/// </summary>
		public void LS_event840(){
			events[840]();
		}
		public void LS_event841(){
			events[841]();
		}
		public void LS_event842(){
			events[842]();
		}
		public void LS_event843(){
			events[843]();
		}
		public void LS_event844(){
			events[844]();
		}
		public void LS_event845(){
			events[845]();
		}
		public void LS_event846(){
			events[846]();
		}
		public void LS_event847(){
			events[847]();
		}
		public void LS_event848(){
			events[848]();
		}
		public void LS_event849(){
			events[849]();
		}
		public void LS_event850(){
			events[850]();
		}
		public void LS_event851(){
			events[851]();
		}
		public void LS_event852(){
			events[852]();
		}
		public void LS_event853(){
			events[853]();
		}
		public void LS_event854(){
			events[854]();
		}
		public void LS_event855(){
			events[855]();
		}
		public void LS_event856(){
			events[856]();
		}
		public void LS_event857(){
			events[857]();
		}
		public void LS_event858(){
			events[858]();
		}
		public void LS_event859(){
			events[859]();
		}
		public void LS_event860(){
			events[860]();
		}
		public void LS_event861(){
			events[861]();
		}
		public void LS_event862(){
			events[862]();
		}
		public void LS_event863(){
			events[863]();
		}
		public void LS_event864(){
			events[864]();
		}
		public void LS_event865(){
			events[865]();
		}
		public void LS_event866(){
			events[866]();
		}
		public void LS_event867(){
			events[867]();
		}
		public void LS_event868(){
			events[868]();
		}
		public void LS_event869(){
			events[869]();
		}
		public void LS_event870(){
			events[870]();
		}
		public void LS_event871(){
			events[871]();
		}
		public void LS_event872(){
			events[872]();
		}
		public void LS_event873(){
			events[873]();
		}
		public void LS_event874(){
			events[874]();
		}
		public void LS_event875(){
			events[875]();
		}
		public void LS_event876(){
			events[876]();
		}
		public void LS_event877(){
			events[877]();
		}
		public void LS_event878(){
			events[878]();
		}
		public void LS_event879(){
			events[879]();
		}
		/// <summary>
		/// LS_event880 returns as soon as the stored callback returns. If the callback only starts
		/// longer work, such as a coroutine or an async method, that work continues after this
		/// method has finished. Exceptions raised in its later steps do not come out of this call.
		/// </summary>
		public void LS_event880(){
			events[880]();
		}
		public void LS_event881(){
			events[881]();
		}
		public void LS_event882(){
			events[882]();
		}
		public void LS_event883(){
			events[883]();
		}
		public void LS_event884(){
			events[884]();
		}
		public void LS_event885(){
			events[885]();
		}
		public void LS_event886(){
			events[886]();
		}
		public void LS_event887(){
			events[887]();
		}
		public void LS_event888(){
			events[888]();
		}
		public void LS_event889(){
			events[889]();
		}
		public void LS_event890(){
			events[890]();
		}
		public void LS_event891(){
			events[891]();
		}
		public void LS_event892(){
			events[892]();
		}
		public void LS_event893(){
			events[893]();
		}
		public void LS_event894(){
			events[894]();
		}
		public void LS_event895(){
			events[895]();
		}
		public void LS_event896(){
			events[896]();
		}
		public void LS_event897(){
			events[897]();
		}
		public void LS_event898(){
			events[898]();
		}
		public void LS_event899(){
			events[899]();
		}
		public void LS_event900(){
			events[900]();
		}
		public void LS_event901(){
			events[901]();
		}
		public void LS_event902(){
			events[902]();
		}
		public void LS_event903(){
			events[903]();
		}
		public void LS_event904(){
			events[904]();
		}
		public void LS_event905(){
			events[905]();
		}
		public void LS_event906(){
			events[906]();
		}
		public void LS_event907(){
			events[907]();
		}
		public void LS_event908(){
			events[908]();
		}
		public void LS_event909(){
			events[909]();
		}
		public void LS_event910(){
			events[910]();
		}
		public void LS_event911(){
			events[911]();
		}
		public void LS_event912(){
			events[912]();
		}
		public void LS_event913(){
			events[913]();
		}
		public void LS_event914(){
			events[914]();
		}
		public void LS_event915(){
			events[915]();
		}
		public void LS_event916(){
			events[916]();
		}
		public void LS_event917(){
			events[917]();
		}
		public void LS_event918(){
			events[918]();
		}
		public void LS_event919(){
			events[919]();
		}
		/// <summary>
		/// Keys do not have to be contiguous. Storing callbacks only under 0, 920 and 2999 is
		/// valid; the other keys are empty and matter only if their methods are called. The
		/// dictionary holds only the entries actually stored, not a slot for each of the 3000
		/// numbers.
		/// </summary>
		public void LS_event920(){
			events[920]();
		}
		public void LS_event921(){
			events[921]();
		}
		public void LS_event922(){
			events[922]();
		}
		public void LS_event923(){
			events[923]();
		}
		public void LS_event924(){
			events[924]();
		}
		public void LS_event925(){
			events[925]();
		}
		public void LS_event926(){
			events[926]();
		}
		public void LS_event927(){
			events[927]();
		}
		public void LS_event928(){
			events[928]();
		}
		public void LS_event929(){
			events[929]();
		}
		public void LS_event930(){
			events[930]();
		}
		public void LS_event931(){
			events[931]();
		}
		public void LS_event932(){
			events[932]();
		}
		public void LS_event933(){
			events[933]();
		}
		public void LS_event934(){
			events[934]();
		}
		public void LS_event935(){
			events[935]();
		}
		public void LS_event936(){
			events[936]();
		}
		public void LS_event937(){
			events[937]();
		}
		public void LS_event938(){
			events[938]();
		}
		public void LS_event939(){
			events[939]();
		}
		public void LS_event940(){
			events[940]();
		}
		public void LS_event941(){
			events[941]();
		}
		public void LS_event942(){
			events[942]();
		}
		public void LS_event943(){
			events[943]();
		}
		public void LS_event944(){
			events[944]();
		}
		public void LS_event945(){
			events[945]();
		}
		public void LS_event946(){
			events[946]();
		}
		public void LS_event947(){
			events[947]();
		}
		public void LS_event948(){
			events[948]();
		}
		public void LS_event949(){
			events[949]();
		}
		public void LS_event950(){
			events[950]();
		}
		public void LS_event951(){
			events[951]();
		}
		public void LS_event952(){
			events[952]();
		}
		public void LS_event953(){
			events[953]();
		}
		public void LS_event954(){
			events[954]();
		}
		public void LS_event955(){
			events[955]();
		}
		public void LS_event956(){
			events[956]();
		}
		public void LS_event957(){
			events[957]();
		}
		public void LS_event958(){
			events[958]();
		}
		public void LS_event959(){
			events[959]();
		}
		/// <summary>
		/// The call gives no sign of whether a callback ran: LS_event960 either completes after the
		/// callback or throws. Code that needs to know whether key 960 is ready before triggering
		/// it can test events.ContainsKey(960) and check the value for null itself, because this
		/// method does neither.
		/// </summary>
		public void LS_event960(){
			events[960]();
		}
		public void LS_event961(){
			events[961]();
		}
		public void LS_event962(){
			events[962]();
		}
		public void LS_event963(){
			events[963]();
		}
		public void LS_event964(){
			events[964]();
		}
		public void LS_event965(){
			events[965]();
		}
		public void LS_event966(){
			events[966]();
		}
		public void LS_event967(){
			events[967]();
		}
		public void LS_event968(){
			events[968]();
		}
		public void LS_event969(){
			events[969]();
		}
		public void LS_event970(){
			events[970]();
		}
		public void LS_event971(){
			events[971]();
		}
		public void LS_event972(){
			events[972]();
		}
		public void LS_event973(){
			events[973]();
		}
		public void LS_event974(){
			events[974]();
		}
		public void LS_event975(){
			events[975]();
		}
		public void LS_event976(){
			events[976]();
		}
		public void LS_event977(){
			events[977]();
		}
		public void LS_event978(){
			events[978]();
		}
		public void LS_event979(){
			events[979]();
		}
		public void LS_event980(){
			events[980]();
		}
		public void LS_event981(){
			events[981]();
		}
		public void LS_event982(){
			events[982]();
		}
		public void LS_event983(){
			events[983]();
		}
		public void LS_event984(){
			events[984]();
		}
		public void LS_event985(){
			events[985]();
		}
		public void LS_event986(){
			events[986]();
		}
		public void LS_event987(){
			events[987]();
		}
		public void LS_event988(){
			events[988]();
		}
		public void LS_event989(){
			events[989]();
		}
		public void LS_event990(){
			events[990]();
		}
		public void LS_event991(){
			events[991]();
		}
		public void LS_event992(){
			events[992]();
		}
		public void LS_event993(){
			events[993]();
		}
		public void LS_event994(){
			events[994]();
		}
		public void LS_event995(){
			events[995]();
		}
		public void LS_event996(){
			events[996]();
		}
		public void LS_event997(){
			events[997]();
		}
		public void LS_event998(){
			events[998]();
		}
		public void LS_event999(){
			events[999]();
		}
		/// <summary>
		/// One Action may be stored under several keys. If the same delegate is stored under 1000
		/// and 1001, LS_event1000 and LS_event1001 run identical code. Replacing the entry under
		/// 1000 later changes only LS_event1000, because each key holds its own reference and a
		/// delegate cannot be changed after it is created.
		/// </summary>
		public void LS_event1000(){
			events[1000]();
		}
		public void LS_event1001(){
			events[1001]();
		}
		public void LS_event1002(){
			events[1002]();
		}
		public void LS_event1003(){
			events[1003]();
		}
		public void LS_event1004(){
			events[1004]();
		}
		public void LS_event1005(){
			events[1005]();
		}
		public void LS_event1006(){
			events[1006]();
		}
		public void LS_event1007(){
			events[1007]();
		}
		public void LS_event1008(){
			events[1008]();
		}
		public void LS_event1009(){
			events[1009]();
		}
		public void LS_event1010(){
			events[1010]();
		}
		public void LS_event1011(){
			events[1011]();
		}
		public void LS_event1012(){
			events[1012]();
		}
		public void LS_event1013(){
			events[1013]();
		}
		public void LS_event1014(){
			events[1014]();
		}
		public void LS_event1015(){
			events[1015]();
		}
		public void LS_event1016(){
			events[1016]();
		}
		public void LS_event1017(){
			events[1017]();
		}
		public void LS_event1018(){
			events[1018]();
		}
		public void LS_event1019(){
			events[1019]();
		}
		public void LS_event1020(){
			events[1020]();
		}
		public void LS_event1021(){
			events[1021]();
		}
		public void LS_event1022(){
			events[1022]();
		}
		public void LS_event1023(){
			events[1023]();
		}
		public void LS_event1024(){
			events[1024]();
		}
		public void LS_event1025(){
			events[1025]();
		}
		public void LS_event1026(){
			events[1026]();
		}
		public void LS_event1027(){
			events[1027]();
		}
		public void LS_event1028(){
			events[1028]();
		}
		public void LS_event1029(){
			events[1029]();
		}
		public void LS_event1030(){
			events[1030]();
		}
		public void LS_event1031(){
			events[1031]();
		}
		public void LS_event1032(){
			events[1032]();
		}
		public void LS_event1033(){
			events[1033]();
		}
		public void LS_event1034(){
			events[1034]();
		}
		public void LS_event1035(){
			events[1035]();
		}
		public void LS_event1036(){
			events[1036]();
		}
		public void LS_event1037(){
			events[1037]();
		}
		public void LS_event1038(){
			events[1038]();
		}
		public void LS_event1039(){
			events[1039]();
		}
		/// <summary>
		/// A callback stored as a method group, such as obj.OnPress, carries obj as its target, so
		/// LS_event1040 calls OnPress on that particular instance. The C# reference held by the
		/// delegate does not become null when a Unity object is destroyed. The call therefore still
		/// goes to that instance's method after its object is gone.
		/// </summary>
		public void LS_event1040(){
			events[1040]();
		}
		public void LS_event1041(){
			events[1041]();
		}
		public void LS_event1042(){
			events[1042]();
		}
		public void LS_event1043(){
			events[1043]();
		}
		public void LS_event1044(){
			events[1044]();
		}
		public void LS_event1045(){
			events[1045]();
		}
		public void LS_event1046(){
			events[1046]();
		}
		public void LS_event1047(){
			events[1047]();
		}
		public void LS_event1048(){
			events[1048]();
		}
		public void LS_event1049(){
			events[1049]();
		}
		public void LS_event1050(){
			events[1050]();
		}
		public void LS_event1051(){
			events[1051]();
		}
		public void LS_event1052(){
			events[1052]();
		}
		public void LS_event1053(){
			events[1053]();
		}
		public void LS_event1054(){
			events[1054]();
		}
		public void LS_event1055(){
			events[1055]();
		}
		public void LS_event1056(){
			events[1056]();
		}
		public void LS_event1057(){
			events[1057]();
		}
		public void LS_event1058(){
			events[1058]();
		}
		public void LS_event1059(){
			events[1059]();
		}
		public void LS_event1060(){
			events[1060]();
		}
		public void LS_event1061(){
			events[1061]();
		}
		public void LS_event1062(){
			events[1062]();
		}
		public void LS_event1063(){
			events[1063]();
		}
		public void LS_event1064(){
			events[1064]();
		}
		public void LS_event1065(){
			events[1065]();
		}
		public void LS_event1066(){
			events[1066]();
		}
		public void LS_event1067(){
			events[1067]();
		}
		public void LS_event1068(){
			events[1068]();
		}
		public void LS_event1069(){
			events[1069]();
		}
		public void LS_event1070(){
			events[1070]();
		}
		public void LS_event1071(){
			events[1071]();
		}
		public void LS_event1072(){
			events[1072]();
		}
		public void LS_event1073(){
			events[1073]();
		}
		public void LS_event1074(){
			events[1074]();
		}
		public void LS_event1075(){
			events[1075]();
		}
		public void LS_event1076(){
			events[1076]();
		}
		public void LS_event1077(){
			events[1077]();
		}
		public void LS_event1078(){
			events[1078]();
		}
		public void LS_event1079(){
			events[1079]();
		}
		/// <summary>
		/// No lock, flag or counter guards the call, so LS_event1080 can run any number of times,
		/// including twice in quick succession from two triggers. Each run looks up key 1080 afresh
		/// and invokes whatever is stored at that moment. Any once-only behaviour has to be
		/// enforced inside the callback.
		/// </summary>
		public void LS_event1080(){
			events[1080]();
		}
		public void LS_event1081(){
			events[1081]();
		}
		public void LS_event1082(){
			events[1082]();
		}
		public void LS_event1083(){
			events[1083]();
		}
		public void LS_event1084(){
			events[1084]();
		}
		public void LS_event1085(){
			events[1085]();
		}
		public void LS_event1086(){
			events[1086]();
		}
		public void LS_event1087(){
			events[1087]();
		}
		public void LS_event1088(){
			events[1088]();
		}
		public void LS_event1089(){
			events[1089]();
		}
		public void LS_event1090(){
			events[1090]();
		}
		public void LS_event1091(){
			events[1091]();
		}
		public void LS_event1092(){
			events[1092]();
		}
		public void LS_event1093(){
			events[1093]();
		}
		public void LS_event1094(){
			events[1094]();
		}
		public void LS_event1095(){
			events[1095]();
		}
		public void LS_event1096(){
			events[1096]();
		}
		public void LS_event1097(){
			events[1097]();
		}
		public void LS_event1098(){
			events[1098]();
		}
		public void LS_event1099(){
			events[1099]();
		}
		public void LS_event1100(){
			events[1100]();
		}
		public void LS_event1101(){
			events[1101]();
		}
		public void LS_event1102(){
			events[1102]();
		}
		public void LS_event1103(){
			events[1103]();
		}
		public void LS_event1104(){
			events[1104]();
		}
		public void LS_event1105(){
			events[1105]();
		}
		public void LS_event1106(){
			events[1106]();
		}
		public void LS_event1107(){
			events[1107]();
		}
		public void LS_event1108(){
			events[1108]();
		}
		public void LS_event1109(){
			events[1109]();
		}
		public void LS_event1110(){
			events[1110]();
		}
		public void LS_event1111(){
			events[1111]();
		}
		public void LS_event1112(){
			events[1112]();
		}
		public void LS_event1113(){
			events[1113]();
		}
		public void LS_event1114(){
			events[1114]();
		}
		public void LS_event1115(){
			events[1115]();
		}
		public void LS_event1116(){
			events[1116]();
		}
		public void LS_event1117(){
			events[1117]();
		}
		public void LS_event1118(){
			events[1118]();
		}
		public void LS_event1119(){
			events[1119]();
		}
		/// <summary>
		/// Keys are plain ints, so negative numbers and values above 2999 are legal dictionary
		/// keys, but no method here reads them. A callback stored under -1 or 3120 stays in events
		/// without ever being called from this class. Only the keys 0 to 2999, such as the 1120
		/// read here, have a numbered method.
		/// </summary>
		public void LS_event1120(){
			events[1120]();
		}
		public void LS_event1121(){
			events[1121]();
		}
		public void LS_event1122(){
			events[1122]();
		}
		public void LS_event1123(){
			events[1123]();
		}
		public void LS_event1124(){
			events[1124]();
		}
		public void LS_event1125(){
			events[1125]();
		}
		public void LS_event1126(){
			events[1126]();
		}
		public void LS_event1127(){
			events[1127]();
		}
		public void LS_event1128(){
			events[1128]();
		}
		public void LS_event1129(){
			events[1129]();
		}
		public void LS_event1130(){
			events[1130]();
		}
		public void LS_event1131(){
			events[1131]();
		}
		public void LS_event1132(){
			events[1132]();
		}
		public void LS_event1133(){
			events[1133]();
		}
		public void LS_event1134(){
			events[1134]();
		}
		public void LS_event1135(){
			events[1135]();
		}
		public void LS_event1136(){
			events[1136]();
		}
		public void LS_event1137(){
			events[1137]();
		}
		public void LS_event1138(){
			events[1138]();
		}
		public void LS_event1139(){
			events[1139]();
		}
		public void LS_event1140(){
			events[1140]();
		}
		public void LS_event1141(){
			events[1141]();
		}
		public void LS_event1142(){
			events[1142]();
		}
		public void LS_event1143(){
			events[1143]();
		}
		public void LS_event1144(){
			events[1144]();
		}
		public void LS_event1145(){
			events[1145]();
		}
		public void LS_event1146(){
			events[1146]();
		}
		public void LS_event1147(){
			events[1147]();
		}
		public void LS_event1148(){
			events[1148]();
		}
		public void LS_event1149(){
			events[1149]();
		}
		public void LS_event1150(){
			events[1150]();
		}
		public void LS_event1151(){
			events[1151]();
		}
		public void LS_event1152(){
			events[1152]();
		}
		public void LS_event1153(){
			events[1153]();
		}
		public void LS_event1154(){
			events[1154]();
		}
		public void LS_event1155(){
			events[1155]();
		}
		public void LS_event1156(){
			events[1156]();
		}
		public void LS_event1157(){
			events[1157]();
		}
		public void LS_event1158(){
			events[1158]();
		}
		public void LS_event1159(){
			events[1159]();
		}
		/// <summary>
		/// Suppose a batch registration fills keys 1160 to 1169 for ten items, with key = 1160 + i
		/// for item i. Then LS_event1163 runs the callback for item 3. With foreach, each
		/// iteration's variable is captured separately. With for, the counter must be copied into a
		/// local inside the loop before the lambda captures it, or all ten keys would act on the
		/// value 10 that ends the loop.
		/// </summary>
		public void LS_event1160(){
			events[1160]();
		}
		public void LS_event1161(){
			events[1161]();
		}
		public void LS_event1162(){
			events[1162]();
		}
		public void LS_event1163(){
			events[1163]();
		}
		public void LS_event1164(){
			events[1164]();
		}
		public void LS_event1165(){
			events[1165]();
		}
		public void LS_event1166(){
			events[1166]();
		}
		public void LS_event1167(){
			events[1167]();
		}
		public void LS_event1168(){
			events[1168]();
		}
		public void LS_event1169(){
			events[1169]();
		}
		public void LS_event1170(){
			events[1170]();
		}
		public void LS_event1171(){
			events[1171]();
		}
		public void LS_event1172(){
			events[1172]();
		}
		public void LS_event1173(){
			events[1173]();
		}
		public void LS_event1174(){
			events[1174]();
		}
		public void LS_event1175(){
			events[1175]();
		}
		public void LS_event1176(){
			events[1176]();
		}
		public void LS_event1177(){
			events[1177]();
		}
		public void LS_event1178(){
			events[1178]();
		}
		public void LS_event1179(){
			events[1179]();
		}
		public void LS_event1180(){
			events[1180]();
		}
		public void LS_event1181(){
			events[1181]();
		}
		public void LS_event1182(){
			events[1182]();
		}
		public void LS_event1183(){
			events[1183]();
		}
		public void LS_event1184(){
			events[1184]();
		}
		public void LS_event1185(){
			events[1185]();
		}
		public void LS_event1186(){
			events[1186]();
		}
		public void LS_event1187(){
			events[1187]();
		}
		public void LS_event1188(){
			events[1188]();
		}
		public void LS_event1189(){
			events[1189]();
		}
		public void LS_event1190(){
			events[1190]();
		}
		public void LS_event1191(){
			events[1191]();
		}
		public void LS_event1192(){
			events[1192]();
		}
		public void LS_event1193(){
			events[1193]();
		}
		public void LS_event1194(){
			events[1194]();
		}
		public void LS_event1195(){
			events[1195]();
		}
		public void LS_event1196(){
			events[1196]();
		}
		public void LS_event1197(){
			events[1197]();
		}
		public void LS_event1198(){
			events[1198]();
		}
		public void LS_event1199(){
			events[1199]();
		}
		/// <summary>
		/// An exception thrown by the callback under 1200 unwinds through LS_event1200 unchanged,
		/// since there is no try block here. The caller receives the original exception object,
		/// with this method's frame in its stack trace, and any code in the caller after the call
		/// does not run.
		/// </summary>
		public void LS_event1200(){
			events[1200]();
		}
		public void LS_event1201(){
			events[1201]();
		}
		public void LS_event1202(){
			events[1202]();
		}
		public void LS_event1203(){
			events[1203]();
		}
		public void LS_event1204(){
			events[1204]();
		}
		public void LS_event1205(){
			events[1205]();
		}
		public void LS_event1206(){
			events[1206]();
		}
		public void LS_event1207(){
			events[1207]();
		}
		public void LS_event1208(){
			events[1208]();
		}
		public void LS_event1209(){
			events[1209]();
		}
		public void LS_event1210(){
			events[1210]();
		}
		public void LS_event1211(){
			events[1211]();
		}
		public void LS_event1212(){
			events[1212]();
		}
		public void LS_event1213(){
			events[1213]();
		}
		public void LS_event1214(){
			events[1214]();
		}
		public void LS_event1215(){
			events[1215]();
		}
		public void LS_event1216(){
			events[1216]();
		}
		public void LS_event1217(){
			events[1217]();
		}
		public void LS_event1218(){
			events[1218]();
		}
		public void LS_event1219(){
			events[1219]();
		}
		public void LS_event1220(){
			events[1220]();
		}
		public void LS_event1221(){
			events[1221]();
		}
		public void LS_event1222(){
			events[1222]();
		}
		public void LS_event1223(){
			events[1223]();
		}
		public void LS_event1224(){
			events[1224]();
		}
		public void LS_event1225(){
			events[1225]();
		}
		public void LS_event1226(){
			events[1226]();
		}
		public void LS_event1227(){
			events[1227]();
		}
		public void LS_event1228(){
			events[1228]();
		}
		public void LS_event1229(){
			events[1229]();
		}
		public void LS_event1230(){
			events[1230]();
		}
		public void LS_event1231(){
			events[1231]();
		}
		public void LS_event1232(){
			events[1232]();
		}
		public void LS_event1233(){
			events[1233]();
		}
		public void LS_event1234(){
			events[1234]();
		}
		public void LS_event1235(){
			events[1235]();
		}
		public void LS_event1236(){
			events[1236]();
		}
		public void LS_event1237(){
			events[1237]();
		}
		public void LS_event1238(){
			events[1238]();
		}
		public void LS_event1239(){
			events[1239]();
		}
		/// <summary>
		/// A callback stored under 1240 does not know which scene is loaded; after a scene change
		/// the entry still points at whatever it captured. Code that gives key 1240 a new meaning
		/// in each scene has to overwrite it when that scene starts, otherwise LS_event1240 keeps
		/// running the previous scene's callback.
		/// </summary>
		public void LS_event1240(){
			events[1240]();
		}
		public void LS_event1241(){
			events[1241]();
		}
		public void LS_event1242(){
			events[1242]();
		}
		public void LS_event1243(){
			events[1243]();
		}
		public void LS_event1244(){
			events[1244]();
		}
		public void LS_event1245(){
			events[1245]();
		}
		public void LS_event1246(){
			events[1246]();
		}
		public void LS_event1247(){
			events[1247]();
		}
		public void LS_event1248(){
			events[1248]();
		}
		public void LS_event1249(){
			events[1249]();
		}
		public void LS_event1250(){
			events[1250]();
		}
		public void LS_event1251(){
			events[1251]();
		}
		public void LS_event1252(){
			events[1252]();
		}
		public void LS_event1253(){
			events[1253]();
		}
		public void LS_event1254(){
			events[1254]();
		}
		public void LS_event1255(){
			events[1255]();
		}
		public void LS_event1256(){
			events[1256]();
		}
		public void LS_event1257(){
			events[1257]();
		}
		public void LS_event1258(){
			events[1258]();
		}
		public void LS_event1259(){
			events[1259]();
		}
		public void LS_event1260(){
			events[1260]();
		}
		public void LS_event1261(){
			events[1261]();
		}
		public void LS_event1262(){
			events[1262]();
		}
		public void LS_event1263(){
			events[1263]();
		}
		public void LS_event1264(){
			events[1264]();
		}
		public void LS_event1265(){
			events[1265]();
		}
		public void LS_event1266(){
			events[1266]();
		}
		public void LS_event1267(){
			events[1267]();
		}
		public void LS_event1268(){
			events[1268]();
		}
		public void LS_event1269(){
			events[1269]();
		}
		public void LS_event1270(){
			events[1270]();
		}
		public void LS_event1271(){
			events[1271]();
		}
		public void LS_event1272(){
			events[1272]();
		}
		public void LS_event1273(){
			events[1273]();
		}
		public void LS_event1274(){
			events[1274]();
		}
		public void LS_event1275(){
			events[1275]();
		}
		public void LS_event1276(){
			events[1276]();
		}
		public void LS_event1277(){
			events[1277]();
		}
		public void LS_event1278(){
			events[1278]();
		}
		public void LS_event1279(){
			events[1279]();
		}
		/// <summary>
		/// The key is a literal constant compiled into this method, so nothing at run time can make
		/// LS_event1280 read another key. The only way to change what it runs is to change the
		/// entry under 1280. The default integer comparison matches 1280 exactly, so a callback
		/// stored under 1279 or 1281 is never reached from here.
		/// </summary>
		public void LS_event1280(){
			events[1280]();
		}
		public void LS_event1281(){
			events[1281]();
		}
		public void LS_event1282(){
			events[1282]();
		}
		public void LS_event1283(){
			events[1283]();
		}
		public void LS_event1284(){
			events[1284]();
		}
		public void LS_event1285(){
			events[1285]();
		}
		public void LS_event1286(){
			events[1286]();
		}
		public void LS_event1287(){
			events[1287]();
		}
		public void LS_event1288(){
			events[1288]();
		}
		public void LS_event1289(){
			events[1289]();
		}
		public void LS_event1290(){
			events[1290]();
		}
		public void LS_event1291(){
			events[1291]();
		}
		public void LS_event1292(){
			events[1292]();
		}
		public void LS_event1293(){
			events[1293]();
		}
		public void LS_event1294(){
			events[1294]();
		}
		public void LS_event1295(){
			events[1295]();
		}
		public void LS_event1296(){
			events[1296]();
		}
		public void LS_event1297(){
			events[1297]();
		}
		public void LS_event1298(){
			events[1298]();
		}
		public void LS_event1299(){
			events[1299]();
		}
		public void LS_event1300(){
			events[1300]();
		}
		public void LS_event1301(){
			events[1301]();
		}
		public void LS_event1302(){
			events[1302]();
		}
		public void LS_event1303(){
			events[1303]();
		}
		public void LS_event1304(){
			events[1304]();
		}
		public void LS_event1305(){
			events[1305]();
		}
		public void LS_event1306(){
			events[1306]();
		}
		public void LS_event1307(){
			events[1307]();
		}
		public void LS_event1308(){
			events[1308]();
		}
		public void LS_event1309(){
			events[1309]();
		}
		public void LS_event1310(){
			events[1310]();
		}
		public void LS_event1311(){
			events[1311]();
		}
		public void LS_event1312(){
			events[1312]();
		}
		public void LS_event1313(){
			events[1313]();
		}
		public void LS_event1314(){
			events[1314]();
		}
		public void LS_event1315(){
			events[1315]();
		}
		public void LS_event1316(){
			events[1316]();
		}
		public void LS_event1317(){
			events[1317]();
		}
		public void LS_event1318(){
			events[1318]();
		}
		public void LS_event1319(){
			events[1319]();
		}
		/// <summary>
		/// Unity invokes its event and message callbacks on the main thread, so a call into
		/// LS_event1320 from a UI click runs there, and the callback under 1320 can use Unity API
		/// members. A direct call from a worker thread would run the callback on that thread
		/// instead, where most Unity API members may not be used.
		/// </summary>
		public void LS_event1320(){
			events[1320]();
		}
		public void LS_event1321(){
			events[1321]();
		}
		public void LS_event1322(){
			events[1322]();
		}
		public void LS_event1323(){
			events[1323]();
		}
		public void LS_event1324(){
			events[1324]();
		}
		public void LS_event1325(){
			events[1325]();
		}
		public void LS_event1326(){
			events[1326]();
		}
		public void LS_event1327(){
			events[1327]();
		}
		public void LS_event1328(){
			events[1328]();
		}
		public void LS_event1329(){
			events[1329]();
		}
		public void LS_event1330(){
			events[1330]();
		}
		public void LS_event1331(){
			events[1331]();
		}
		public void LS_event1332(){
			events[1332]();
		}
		public void LS_event1333(){
			events[1333]();
		}
		public void LS_event1334(){
			events[1334]();
		}
		public void LS_event1335(){
			events[1335]();
		}
		public void LS_event1336(){
			events[1336]();
		}
		public void LS_event1337(){
			events[1337]();
		}
		public void LS_event1338(){
			events[1338]();
		}
		public void LS_event1339(){
			events[1339]();
		}
		public void LS_event1340(){
			events[1340]();
		}
		public void LS_event1341(){
			events[1341]();
		}
		public void LS_event1342(){
			events[1342]();
		}
		public void LS_event1343(){
			events[1343]();
		}
		public void LS_event1344(){
			events[1344]();
		}
		public void LS_event1345(){
			events[1345]();
		}
		public void LS_event1346(){
			events[1346]();
		}
		public void LS_event1347(){
			events[1347]();
		}
		public void LS_event1348(){
			events[1348]();
		}
		public void LS_event1349(){
			events[1349]();
		}
		public void LS_event1350(){
			events[1350]();
		}
		public void LS_event1351(){
			events[1351]();
		}
		public void LS_event1352(){
			events[1352]();
		}
		public void LS_event1353(){
			events[1353]();
		}
		public void LS_event1354(){
			events[1354]();
		}
		public void LS_event1355(){
			events[1355]();
		}
		public void LS_event1356(){
			events[1356]();
		}
		public void LS_event1357(){
			events[1357]();
		}
		public void LS_event1358(){
			events[1358]();
		}
		public void LS_event1359(){
			events[1359]();
		}
		/// <summary>
		/// If the callback under 1360 throws, nothing here restores state. The dictionary entry
		/// stays as it was, so the next call to LS_event1360 runs the same callback again, and it
		/// throws again if the cause has not changed.
		/// </summary>
		public void LS_event1360(){
			events[1360]();
		}
		public void LS_event1361(){
			events[1361]();
		}
		public void LS_event1362(){
			events[1362]();
		}
		public void LS_event1363(){
			events[1363]();
		}
		public void LS_event1364(){
			events[1364]();
		}
		public void LS_event1365(){
			events[1365]();
		}
		public void LS_event1366(){
			events[1366]();
		}
		public void LS_event1367(){
			events[1367]();
		}
		public void LS_event1368(){
			events[1368]();
		}
		public void LS_event1369(){
			events[1369]();
		}
		public void LS_event1370(){
			events[1370]();
		}
		public void LS_event1371(){
			events[1371]();
		}
		public void LS_event1372(){
			events[1372]();
		}
		public void LS_event1373(){
			events[1373]();
		}
		public void LS_event1374(){
			events[1374]();
		}
		public void LS_event1375(){
			events[1375]();
		}
		public void LS_event1376(){
			events[1376]();
		}
		public void LS_event1377(){
			events[1377]();
		}
		public void LS_event1378(){
			events[1378]();
		}
		public void LS_event1379(){
			events[1379]();
		}
		public void LS_event1380(){
			events[1380]();
		}
		public void LS_event1381(){
			events[1381]();
		}
		public void LS_event1382(){
			events[1382]();
		}
		public void LS_event1383(){
			events[1383]();
		}
		public void LS_event1384(){
			events[1384]();
		}
		public void LS_event1385(){
			events[1385]();
		}
		public void LS_event1386(){
			events[1386]();
		}
		public void LS_event1387(){
			events[1387]();
		}
		public void LS_event1388(){
			events[1388]();
		}
		public void LS_event1389(){
			events[1389]();
		}
		public void LS_event1390(){
			events[1390]();
		}
		public void LS_event1391(){
			events[1391]();
		}
		public void LS_event1392(){
			events[1392]();
		}
		public void LS_event1393(){
			events[1393]();
		}
		public void LS_event1394(){
			events[1394]();
		}
		public void LS_event1395(){
			events[1395]();
		}
		public void LS_event1396(){
			events[1396]();
		}
		public void LS_event1397(){
			events[1397]();
		}
		public void LS_event1398(){
			events[1398]();
		}
		public void LS_event1399(){
			events[1399]();
		}
		/// <summary>
		/// The dictionary starts empty and grows its internal storage as entries are added. Filling
		/// all 3000 keys, 0 through 2999 including 1400, needs no preset capacity, and lookups such
		/// as this one stay constant-time on average as the dictionary grows.
		/// </summary>
		public void LS_event1400(){
			events[1400]();
		}
		public void LS_event1401(){
			events[1401]();
		}
		public void LS_event1402(){
			events[1402]();
		}
		public void LS_event1403(){
			events[1403]();
		}
		public void LS_event1404(){
			events[1404]();
		}
		public void LS_event1405(){
			events[1405]();
		}
		public void LS_event1406(){
			events[1406]();
		}
		public void LS_event1407(){
			events[1407]();
		}
		public void LS_event1408(){
			events[1408]();
		}
		public void LS_event1409(){
			events[1409]();
		}
		public void LS_event1410(){
			events[1410]();
		}
		public void LS_event1411(){
			events[1411]();
		}
		public void LS_event1412(){
			events[1412]();
		}
		public void LS_event1413(){
			events[1413]();
		}
		public void LS_event1414(){
			events[1414]();
		}
		public void LS_event1415(){
			events[1415]();
		}
		public void LS_event1416(){
			events[1416]();
		}
		public void LS_event1417(){
			events[1417]();
		}
		public void LS_event1418(){
			events[1418]();
		}
		public void LS_event1419(){
			events[1419]();
		}
		public void LS_event1420(){
			events[1420]();
		}
		public void LS_event1421(){
			events[1421]();
		}
		public void LS_event1422(){
			events[1422]();
		}
		public void LS_event1423(){
			events[1423]();
		}
		public void LS_event1424(){
			events[1424]();
		}
		public void LS_event1425(){
			events[1425]();
		}
		public void LS_event1426(){
			events[1426]();
		}
		public void LS_event1427(){
			events[1427]();
		}
		public void LS_event1428(){
			events[1428]();
		}
		public void LS_event1429(){
			events[1429]();
		}
		public void LS_event1430(){
			events[1430]();
		}
		public void LS_event1431(){
			events[1431]();
		}
		public void LS_event1432(){
			events[1432]();
		}
		public void LS_event1433(){
			events[1433]();
		}
		public void LS_event1434(){
			events[1434]();
		}
		public void LS_event1435(){
			events[1435]();
		}
		public void LS_event1436(){
			events[1436]();
		}
		public void LS_event1437(){
			events[1437]();
		}
		public void LS_event1438(){
			events[1438]();
		}
		public void LS_event1439(){
			events[1439]();
		}
		/// <summary>
		/// Pointing a caller at LS_event1440 differs from pointing it directly at a method on some
		/// component in one respect. Here the target is chosen at run time by whatever is stored
		/// under 1440, so the same scene wiring can lead to different code in different runs,
		/// depending on what the registration code stored.
		/// </summary>
		public void LS_event1440(){
			events[1440]();
		}
		public void LS_event1441(){
			events[1441]();
		}
		public void LS_event1442(){
			events[1442]();
		}
		public void LS_event1443(){
			events[1443]();
		}
		public void LS_event1444(){
			events[1444]();
		}
		public void LS_event1445(){
			events[1445]();
		}
		public void LS_event1446(){
			events[1446]();
		}
		public void LS_event1447(){
			events[1447]();
		}
		public void LS_event1448(){
			events[1448]();
		}
		public void LS_event1449(){
			events[1449]();
		}
		public void LS_event1450(){
			events[1450]();
		}
		public void LS_event1451(){
			events[1451]();
		}
		public void LS_event1452(){
			events[1452]();
		}
		public void LS_event1453(){
			events[1453]();
		}
		public void LS_event1454(){
			events[1454]();
		}
		public void LS_event1455(){
			events[1455]();
		}
		public void LS_event1456(){
			events[1456]();
		}
		public void LS_event1457(){
			events[1457]();
		}
		public void LS_event1458(){
			events[1458]();
		}
		public void LS_event1459(){
			events[1459]();
		}
		public void LS_event1460(){
			events[1460]();
		}
		public void LS_event1461(){
			events[1461]();
		}
		public void LS_event1462(){
			events[1462]();
		}
		public void LS_event1463(){
			events[1463]();
		}
		public void LS_event1464(){
			events[1464]();
		}
		public void LS_event1465(){
			events[1465]();
		}
		public void LS_event1466(){
			events[1466]();
		}
		public void LS_event1467(){
			events[1467]();
		}
		public void LS_event1468(){
			events[1468]();
		}
		public void LS_event1469(){
			events[1469]();
		}
		public void LS_event1470(){
			events[1470]();
		}
		public void LS_event1471(){
			events[1471]();
		}
		public void LS_event1472(){
			events[1472]();
		}
		public void LS_event1473(){
			events[1473]();
		}
		public void LS_event1474(){
			events[1474]();
		}
		public void LS_event1475(){
			events[1475]();
		}
		public void LS_event1476(){
			events[1476]();
		}
		public void LS_event1477(){
			events[1477]();
		}
		public void LS_event1478(){
			events[1478]();
		}
		public void LS_event1479(){
			events[1479]();
		}
		/// <summary>
		/// Overwriting key 1480 with = discards every callback chained on it, not just the last one
		/// added: a delegate built by three += calls is replaced as a whole. To drop only one of
		/// them, -= must be used with that same delegate.
		/// </summary>
		public void LS_event1480(){
			events[1480]();
		}
		public void LS_event1481(){
			events[1481]();
		}
		public void LS_event1482(){
			events[1482]();
		}
		public void LS_event1483(){
			events[1483]();
		}
		public void LS_event1484(){
			events[1484]();
		}
		public void LS_event1485(){
			events[1485]();
		}
		public void LS_event1486(){
			events[1486]();
		}
		public void LS_event1487(){
			events[1487]();
		}
		public void LS_event1488(){
			events[1488]();
		}
		public void LS_event1489(){
			events[1489]();
		}
		public void LS_event1490(){
			events[1490]();
		}
		public void LS_event1491(){
			events[1491]();
		}
		public void LS_event1492(){
			events[1492]();
		}
		public void LS_event1493(){
			events[1493]();
		}
		public void LS_event1494(){
			events[1494]();
		}
		public void LS_event1495(){
			events[1495]();
		}
		public void LS_event1496(){
			events[1496]();
		}
		public void LS_event1497(){
			events[1497]();
		}
		public void LS_event1498(){
			events[1498]();
		}
		public void LS_event1499(){
			events[1499]();
		}
		/// <summary>
		/// Key 1500 sits in the middle of the range, and nothing in the dispatch treats low and
		/// high keys differently. A callback stored under 1500 is reached only through
		/// LS_event1500, never through a neighbour such as LS_event1499 or LS_event1501.
		/// </summary>
		public void LS_event1500(){
			events[1500]();
		}
		public void LS_event1501(){
			events[1501]();
		}
		public void LS_event1502(){
			events[1502]();
		}
		public void LS_event1503(){
			events[1503]();
		}
		public void LS_event1504(){
			events[1504]();
		}
		public void LS_event1505(){
			events[1505]();
		}
		public void LS_event1506(){
			events[1506]();
		}
		public void LS_event1507(){
			events[1507]();
		}
		public void LS_event1508(){
			events[1508]();
		}
		public void LS_event1509(){
			events[1509]();
		}
		public void LS_event1510(){
			events[1510]();
		}
		public void LS_event1511(){
			events[1511]();
		}
		public void LS_event1512(){
			events[1512]();
		}
		public void LS_event1513(){
			events[1513]();
		}
		public void LS_event1514(){
			events[1514]();
		}
		public void LS_event1515(){
			events[1515]();
		}
		public void LS_event1516(){
			events[1516]();
		}
		public void LS_event1517(){
			events[1517]();
		}
		public void LS_event1518(){
			events[1518]();
		}
		public void LS_event1519(){
			events[1519]();
		}
		/// <summary>
		/// The field and the class are public, so any code in the program can change what
		/// LS_event1520 runs. When a call reaches an unexpected callback, every writer of key 1520
		/// is a candidate, not only the code that first registered it.
		/// </summary>
		public void LS_event1520(){
			events[1520]();
		}
		public void LS_event1521(){
			events[1521]();
		}
		public void LS_event1522(){
			events[1522]();
		}
		public void LS_event1523(){
			events[1523]();
		}
		public void LS_event1524(){
			events[1524]();
		}
		public void LS_event1525(){
			events[1525]();
		}
		public void LS_event1526(){
			events[1526]();
		}
		public void LS_event1527(){
			events[1527]();
		}
		public void LS_event1528(){
			events[1528]();
		}
		public void LS_event1529(){
			events[1529]();
		}
		public void LS_event1530(){
			events[1530]();
		}
		public void LS_event1531(){
			events[1531]();
		}
		public void LS_event1532(){
			events[1532]();
		}
		public void LS_event1533(){
			events[1533]();
		}
		public void LS_event1534(){
			events[1534]();
		}
		public void LS_event1535(){
			events[1535]();
		}
		public void LS_event1536(){
			events[1536]();
		}
		public void LS_event1537(){
			events[1537]();
		}
		public void LS_event1538(){
			events[1538]();
		}
		public void LS_event1539(){
			events[1539]();
		}
		public void LS_event1540(){
			events[1540]();
		}
		public void LS_event1541(){
			events[1541]();
		}
		public void LS_event1542(){
			events[1542]();
		}
		public void LS_event1543(){
			events[1543]();
		}
		public void LS_event1544(){
			events[1544]();
		}
		public void LS_event1545(){
			events[1545]();
		}
		public void LS_event1546(){
			events[1546]();
		}
		public void LS_event1547(){
			events[1547]();
		}
		public void LS_event1548(){
			events[1548]();
		}
		public void LS_event1549(){
			events[1549]();
		}
		public void LS_event1550(){
			events[1550]();
		}
		public void LS_event1551(){
			events[1551]();
		}
		public void LS_event1552(){
			events[1552]();
		}
		public void LS_event1553(){
			events[1553]();
		}
		public void LS_event1554(){
			events[1554]();
		}
		public void LS_event1555(){
			events[1555]();
		}
		public void LS_event1556(){
			events[1556]();
		}
		public void LS_event1557(){
			events[1557]();
		}
		public void LS_event1558(){
			events[1558]();
		}
		public void LS_event1559(){
			events[1559]();
		}
		/// <summary>
		/// A lambda stored under 1560 that uses a local variable captures the variable itself, not
		/// a snapshot of its value. If the captured local is changed after registration,
		/// LS_event1560 runs with the changed value. A value meant to stay fixed needs its own
		/// local that nothing assigns to after the lambda is created.
		/// </summary>
		public void LS_event1560(){
			events[1560]();
		}
		public void LS_event1561(){
			events[1561]();
		}
		public void LS_event1562(){
			events[1562]();
		}
		public void LS_event1563(){
			events[1563]();
		}
		public void LS_event1564(){
			events[1564]();
		}
		public void LS_event1565(){
			events[1565]();
		}
		public void LS_event1566(){
			events[1566]();
		}
		public void LS_event1567(){
			events[1567]();
		}
		public void LS_event1568(){
			events[1568]();
		}
		public void LS_event1569(){
			events[1569]();
		}
		public void LS_event1570(){
			events[1570]();
		}
		public void LS_event1571(){
			events[1571]();
		}
		public void LS_event1572(){
			events[1572]();
		}
		public void LS_event1573(){
			events[1573]();
		}
		public void LS_event1574(){
			events[1574]();
		}
		public void LS_event1575(){
			events[1575]();
		}
		public void LS_event1576(){
			events[1576]();
		}
		public void LS_event1577(){
			events[1577]();
		}
		public void LS_event1578(){
			events[1578]();
		}
		public void LS_event1579(){
			events[1579]();
		}
		public void LS_event1580(){
			events[1580]();
		}
		public void LS_event1581(){
			events[1581]();
		}
		public void LS_event1582(){
			events[1582]();
		}
		public void LS_event1583(){
			events[1583]();
		}
		public void LS_event1584(){
			events[1584]();
		}
		public void LS_event1585(){
			events[1585]();
		}
		public void LS_event1586(){
			events[1586]();
		}
		public void LS_event1587(){
			events[1587]();
		}
		public void LS_event1588(){
			events[1588]();
		}
		public void LS_event1589(){
			events[1589]();
		}
		public void LS_event1590(){
			events[1590]();
		}
		public void LS_event1591(){
			events[1591]();
		}
		public void LS_event1592(){
			events[1592]();
		}
		public void LS_event1593(){
			events[1593]();
		}
		public void LS_event1594(){
			events[1594]();
		}
		public void LS_event1595(){
			events[1595]();
		}
		public void LS_event1596(){
			events[1596]();
		}
		public void LS_event1597(){
			events[1597]();
		}
		public void LS_event1598(){
			events[1598]();
		}
		public void LS_event1599(){
			events[1599]();
		}
		/// <summary>
		/// The body performs the lookup and the invocation in one expression, and the indexer
		/// result is neither stored nor compared. There is no point where a missing or null entry
		/// could be skipped quietly, so a missing registration shows up at the first call to
		/// LS_event1600 instead of staying hidden.
		/// </summary>
		public void LS_event1600(){
			events[1600]();
		}
		public void LS_event1601(){
			events[1601]();
		}
		public void LS_event1602(){
			events[1602]();
		}
		public void LS_event1603(){
			events[1603]();
		}
		public void LS_event1604(){
			events[1604]();
		}
		public void LS_event1605(){
			events[1605]();
		}
		public void LS_event1606(){
			events[1606]();
		}
		public void LS_event1607(){
			events[1607]();
		}
		public void LS_event1608(){
			events[1608]();
		}
		public void LS_event1609(){
			events[1609]();
		}
		public void LS_event1610(){
			events[1610]();
		}
		public void LS_event1611(){
			events[1611]();
		}
		public void LS_event1612(){
			events[1612]();
		}
		public void LS_event1613(){
			events[1613]();
		}
		public void LS_event1614(){
			events[1614]();
		}
		public void LS_event1615(){
			events[1615]();
		}
		public void LS_event1616(){
			events[1616]();
		}
		public void LS_event1617(){
			events[1617]();
		}
		public void LS_event1618(){
			events[1618]();
		}
		public void LS_event1619(){
			events[1619]();
		}
		public void LS_event1620(){
			events[1620]();
		}
		public void LS_event1621(){
			events[1621]();
		}
		public void LS_event1622(){
			events[1622]();
		}
		public void LS_event1623(){
			events[1623]();
		}
		public void LS_event1624(){
			events[1624]();
		}
		public void LS_event1625(){
			events[1625]();
		}
		public void LS_event1626(){
			events[1626]();
		}
		public void LS_event1627(){
			events[1627]();
		}
		public void LS_event1628(){
			events[1628]();
		}
		public void LS_event1629(){
			events[1629]();
		}
		public void LS_event1630(){
			events[1630]();
		}
		public void LS_event1631(){
			events[1631]();
		}
		public void LS_event1632(){
			events[1632]();
		}
		public void LS_event1633(){
			events[1633]();
		}
		public void LS_event1634(){
			events[1634]();
		}
		public void LS_event1635(){
			events[1635]();
		}
		public void LS_event1636(){
			events[1636]();
		}
		public void LS_event1637(){
			events[1637]();
		}
		public void LS_event1638(){
			events[1638]();
		}
		public void LS_event1639(){
			events[1639]();
		}
		/// <summary>
		/// Calling LS_event1640 on any instance of the component, active or not, reaches the same
		/// static dictionary, since the method touches no instance data. What runs depends only on
		/// key 1640, not on where the receiving component lives.
		/// </summary>
		public void LS_event1640(){
			events[1640]();
		}
		public void LS_event1641(){
			events[1641]();
		}
		public void LS_event1642(){
			events[1642]();
		}
		public void LS_event1643(){
			events[1643]();
		}
		public void LS_event1644(){
			events[1644]();
		}
		public void LS_event1645(){
			events[1645]();
		}
		public void LS_event1646(){
			events[1646]();
		}
		public void LS_event1647(){
			events[1647]();
		}
		public void LS_event1648(){
			events[1648]();
		}
		public void LS_event1649(){
			events[1649]();
		}
		public void LS_event1650(){
			events[1650]();
		}
		public void LS_event1651(){
			events[1651]();
		}
		public void LS_event1652(){
			events[1652]();
		}
		public void LS_event1653(){
			events[1653]();
		}
		public void LS_event1654(){
			events[1654]();
		}
		public void LS_event1655(){
			events[1655]();
		}
		public void LS_event1656(){
			events[1656]();
		}
		public void LS_event1657(){
			events[1657]();
		}
		public void LS_event1658(){
			events[1658]();
		}
		public void LS_event1659(){
			events[1659]();
		}
		public void LS_event1660(){
			events[1660]();
		}
		public void LS_event1661(){
			events[1661]();
		}
		public void LS_event1662(){
			events[1662]();
		}
		public void LS_event1663(){
			events[1663]();
		}
		public void LS_event1664(){
			events[1664]();
		}
		public void LS_event1665(){
			events[1665]();
		}
		public void LS_event1666(){
			events[1666]();
		}
		public void LS_event1667(){
			events[1667]();
		}
		public void LS_event1668(){
			events[1668]();
		}
		public void LS_event1669(){
			events[1669]();
		}
		public void LS_event1670(){
			events[1670]();
		}
		public void LS_event1671(){
			events[1671]();
		}
		public void LS_event1672(){
			events[1672]();
		}
		public void LS_event1673(){
			events[1673]();
		}
		public void LS_event1674(){
			events[1674]();
		}
		public void LS_event1675(){
			events[1675]();
		}
		public void LS_event1676(){
			events[1676]();
		}
		public void LS_event1677(){
			events[1677]();
		}
		public void LS_event1678(){
			events[1678]();
		}
		public void LS_event1679(){
			events[1679]();
		}
		/// <summary>
		/// Callbacks are stored per key, not per receiver, so two separate features that both pick
		/// key 1680 overwrite each other, and the one that stores last decides what LS_event1680
		/// runs. Keys need to be handed out so that no two uses share a number unless they are
		/// meant to.
		/// </summary>
		public void LS_event1680(){
			events[1680]();
		}
		public void LS_event1681(){
			events[1681]();
		}
		public void LS_event1682(){
			events[1682]();
		}
		public void LS_event1683(){
			events[1683]();
		}
		public void LS_event1684(){
			events[1684]();
		}
		public void LS_event1685(){
			events[1685]();
		}
		public void LS_event1686(){
			events[1686]();
		}
		public void LS_event1687(){
			events[1687]();
		}
		public void LS_event1688(){
			events[1688]();
		}
		public void LS_event1689(){
			events[1689]();
		}
		public void LS_event1690(){
			events[1690]();
		}
		public void LS_event1691(){
			events[1691]();
		}
		public void LS_event1692(){
			events[1692]();
		}
		public void LS_event1693(){
			events[1693]();
		}
		public void LS_event1694(){
			events[1694]();
		}
		public void LS_event1695(){
			events[1695]();
		}
		public void LS_event1696(){
			events[1696]();
		}
		public void LS_event1697(){
			events[1697]();
		}
		public void LS_event1698(){
			events[1698]();
		}
		public void LS_event1699(){
			events[1699]();
		}
		public void LS_event1700(){
			events[1700]();
		}
		public void LS_event1701(){
			events[1701]();
		}
		public void LS_event1702(){
			events[1702]();
		}
		public void LS_event1703(){
			events[1703]();
		}
		public void LS_event1704(){
			events[1704]();
		}
		public void LS_event1705(){
			events[1705]();
		}
		public void LS_event1706(){
			events[1706]();
		}
		public void LS_event1707(){
			events[1707]();
		}
		public void LS_event1708(){
			events[1708]();
		}
		public void LS_event1709(){
			events[1709]();
		}
		public void LS_event1710(){
			events[1710]();
		}
		public void LS_event1711(){
			events[1711]();
		}
		public void LS_event1712(){
			events[1712]();
		}
		public void LS_event1713(){
			events[1713]();
		}
		public void LS_event1714(){
			events[1714]();
		}
		public void LS_event1715(){
			events[1715]();
		}
		public void LS_event1716(){
			events[1716]();
		}
		public void LS_event1717(){
			events[1717]();
		}
		public void LS_event1718(){
			events[1718]();
		}
		public void LS_event1719(){
			events[1719]();
		}
		/// <summary>
		/// Holding events[1720] in a local elsewhere, for example var a = events[1720], copies only
		/// the delegate reference. Later changes to key 1720 do not affect that local, and calling
		/// it bypasses LS_event1720 entirely. Only calls made through this method see the current
		/// entry.
		/// </summary>
		public void LS_event1720(){
			events[1720]();
		}
		public void LS_event1721(){
			events[1721]();
		}
		public void LS_event1722(){
			events[1722]();
		}
		public void LS_event1723(){
			events[1723]();
		}
		public void LS_event1724(){
			events[1724]();
		}
		public void LS_event1725(){
			events[1725]();
		}
		public void LS_event1726(){
			events[1726]();
		}
		public void LS_event1727(){
			events[1727]();
		}
		public void LS_event1728(){
			events[1728]();
		}
		public void LS_event1729(){
			events[1729]();
		}
		public void LS_event1730(){
			events[1730]();
		}
		public void LS_event1731(){
			events[1731]();
		}
		public void LS_event1732(){
			events[1732]();
		}
		public void LS_event1733(){
			events[1733]();
		}
		public void LS_event1734(){
			events[1734]();
		}
		public void LS_event1735(){
			events[1735]();
		}
		public void LS_event1736(){
			events[1736]();
		}
		public void LS_event1737(){
			events[1737]();
		}
		public void LS_event1738(){
			events[1738]();
		}
		public void LS_event1739(){
			events[1739]();
		}
		public void LS_event1740(){
			events[1740]();
		}
		public void LS_event1741(){
			events[1741]();
		}
		public void LS_event1742(){
			events[1742]();
		}
		public void LS_event1743(){
			events[1743]();
		}
		public void LS_event1744(){
			events[1744]();
		}
		public void LS_event1745(){
			events[1745]();
		}
		public void LS_event1746(){
			events[1746]();
		}
		public void LS_event1747(){
			events[1747]();
		}
		public void LS_event1748(){
			events[1748]();
		}
		public void LS_event1749(){
			events[1749]();
		}
		public void LS_event1750(){
			events[1750]();
		}
		public void LS_event1751(){
			events[1751]();
		}
		public void LS_event1752(){
			events[1752]();
		}
		public void LS_event1753(){
			events[1753]();
		}
		public void LS_event1754(){
			events[1754]();
		}
		public void LS_event1755(){
			events[1755]();
		}
		public void LS_event1756(){
			events[1756]();
		}
		public void LS_event1757(){
			events[1757]();
		}
		public void LS_event1758(){
			events[1758]();
		}
		public void LS_event1759(){
			events[1759]();
		}
		/// <summary>
		/// The Action under 1760 runs with only the state it captured; LS_event1760 supplies no
		/// receiver, GameObject or event data. A callback that needs the clicked object must close
		/// over it at registration, for example by capturing a reference to the button it was
		/// stored for.
		/// </summary>
		public void LS_event1760(){
			events[1760]();
		}
		public void LS_event1761(){
			events[1761]();
		}
		public void LS_event1762(){
			events[1762]();
		}
		public void LS_event1763(){
			events[1763]();
		}
		public void LS_event1764(){
			events[1764]();
		}
		public void LS_event1765(){
			events[1765]();
		}
		public void LS_event1766(){
			events[1766]();
		}
		public void LS_event1767(){
			events[1767]();
		}
		public void LS_event1768(){
			events[1768]();
		}
		public void LS_event1769(){
			events[1769]();
		}
		public void LS_event1770(){
			events[1770]();
		}
		public void LS_event1771(){
			events[1771]();
		}
		public void LS_event1772(){
			events[1772]();
		}
		public void LS_event1773(){
			events[1773]();
		}
		public void LS_event1774(){
			events[1774]();
		}
		public void LS_event1775(){
			events[1775]();
		}
		public void LS_event1776(){
			events[1776]();
		}
		public void LS_event1777(){
			events[1777]();
		}
		public void LS_event1778(){
			events[1778]();
		}
		public void LS_event1779(){
			events[1779]();
		}
		public void LS_event1780(){
			events[1780]();
		}
		public void LS_event1781(){
			events[1781]();
		}
		public void LS_event1782(){
			events[1782]();
		}
		public void LS_event1783(){
			events[1783]();
		}
		public void LS_event1784(){
			events[1784]();
		}
		public void LS_event1785(){
			events[1785]();
		}
		public void LS_event1786(){
			events[1786]();
		}
		public void LS_event1787(){
			events[1787]();
		}
		public void LS_event1788(){
			events[1788]();
		}
		public void LS_event1789(){
			events[1789]();
		}
		public void LS_event1790(){
			events[1790]();
		}
		public void LS_event1791(){
			events[1791]();
		}
		public void LS_event1792(){
			events[1792]();
		}
		public void LS_event1793(){
			events[1793]();
		}
		public void LS_event1794(){
			events[1794]();
		}
		public void LS_event1795(){
			events[1795]();
		}
		public void LS_event1796(){
			events[1796]();
		}
		public void LS_event1797(){
			events[1797]();
		}
		public void LS_event1798(){
			events[1798]();
		}
		public void LS_event1799(){
			events[1799]();
		}
		/// <summary>
		/// events[1800] -= a on a key that has no entry throws KeyNotFoundException, just like +=,
		/// because the compound assignment reads the current value first. Unregistering therefore
		/// has to check the key or know that it is present. Once -= removes the last callback, the
		/// entry holds null and LS_event1800 fails at the invocation.
		/// </summary>
		public void LS_event1800(){
			events[1800]();
		}
		public void LS_event1801(){
			events[1801]();
		}
		public void LS_event1802(){
			events[1802]();
		}
		public void LS_event1803(){
			events[1803]();
		}
		public void LS_event1804(){
			events[1804]();
		}
		public void LS_event1805(){
			events[1805]();
		}
		public void LS_event1806(){
			events[1806]();
		}
		public void LS_event1807(){
			events[1807]();
		}
		public void LS_event1808(){
			events[1808]();
		}
		public void LS_event1809(){
			events[1809]();
		}
		public void LS_event1810(){
			events[1810]();
		}
		public void LS_event1811(){
			events[1811]();
		}
		public void LS_event1812(){
			events[1812]();
		}
		public void LS_event1813(){
			events[1813]();
		}
		public void LS_event1814(){
			events[1814]();
		}
		public void LS_event1815(){
			events[1815]();
		}
		public void LS_event1816(){
			events[1816]();
		}
		public void LS_event1817(){
			events[1817]();
		}
		public void LS_event1818(){
			events[1818]();
		}
		public void LS_event1819(){
			events[1819]();
		}
		public void LS_event1820(){
			events[1820]();
		}
		public void LS_event1821(){
			events[1821]();
		}
		public void LS_event1822(){
			events[1822]();
		}
		public void LS_event1823(){
			events[1823]();
		}
		public void LS_event1824(){
			events[1824]();
		}
		public void LS_event1825(){
			events[1825]();
		}
		public void LS_event1826(){
			events[1826]();
		}
		public void LS_event1827(){
			events[1827]();
		}
		public void LS_event1828(){
			events[1828]();
		}
		public void LS_event1829(){
			events[1829]();
		}
		public void LS_event1830(){
			events[1830]();
		}
		public void LS_event1831(){
			events[1831]();
		}
		public void LS_event1832(){
			events[1832]();
		}
		public void LS_event1833(){
			events[1833]();
		}
		public void LS_event1834(){
			events[1834]();
		}
		public void LS_event1835(){
			events[1835]();
		}
		public void LS_event1836(){
			events[1836]();
		}
		public void LS_event1837(){
			events[1837]();
		}
		public void LS_event1838(){
			events[1838]();
		}
		public void LS_event1839(){
			events[1839]();
		}
		/// <summary>
		/// A missing key throws rather than doing nothing, so a caller that fires LS_event1840 to
		/// find out whether anything is registered gets an exception, not a silent no-op.
		/// Registration code that wants the method to be harmless until it is set up can store ()
		/// =&gt; {} under 1840 at start and replace it later.
		/// </summary>
		public void LS_event1840(){
			events[1840]();
		}
		public void LS_event1841(){
			events[1841]();
		}
		public void LS_event1842(){
			events[1842]();
		}
		public void LS_event1843(){
			events[1843]();
		}
		public void LS_event1844(){
			events[1844]();
		}
		public void LS_event1845(){
			events[1845]();
		}
		public void LS_event1846(){
			events[1846]();
		}
		public void LS_event1847(){
			events[1847]();
		}
		public void LS_event1848(){
			events[1848]();
		}
		public void LS_event1849(){
			events[1849]();
		}
		public void LS_event1850(){
			events[1850]();
		}
		public void LS_event1851(){
			events[1851]();
		}
		public void LS_event1852(){
			events[1852]();
		}
		public void LS_event1853(){
			events[1853]();
		}
		public void LS_event1854(){
			events[1854]();
		}
		public void LS_event1855(){
			events[1855]();
		}
		public void LS_event1856(){
			events[1856]();
		}
		public void LS_event1857(){
			events[1857]();
		}
		public void LS_event1858(){
			events[1858]();
		}
		public void LS_event1859(){
			events[1859]();
		}
		public void LS_event1860(){
			events[1860]();
		}
		public void LS_event1861(){
			events[1861]();
		}
		public void LS_event1862(){
			events[1862]();
		}
		public void LS_event1863(){
			events[1863]();
		}
		public void LS_event1864(){
			events[1864]();
		}
		public void LS_event1865(){
			events[1865]();
		}
		public void LS_event1866(){
			events[1866]();
		}
		public void LS_event1867(){
			events[1867]();
		}
		public void LS_event1868(){
			events[1868]();
		}
		public void LS_event1869(){
			events[1869]();
		}
		public void LS_event1870(){
			events[1870]();
		}
		public void LS_event1871(){
			events[1871]();
		}
		public void LS_event1872(){
			events[1872]();
		}
		public void LS_event1873(){
			events[1873]();
		}
		public void LS_event1874(){
			events[1874]();
		}
		public void LS_event1875(){
			events[1875]();
		}
		public void LS_event1876(){
			events[1876]();
		}
		public void LS_event1877(){
			events[1877]();
		}
		public void LS_event1878(){
			events[1878]();
		}
		public void LS_event1879(){
			events[1879]();
		}
		/// <summary>
		/// Any number of callers can share one method: a button, a timer and a script can all call
		/// LS_event1880, and each runs the callback under 1880. Nothing inside the callback tells
		/// it which of them made the call.
		/// </summary>
		public void LS_event1880(){
			events[1880]();
		}
		public void LS_event1881(){
			events[1881]();
		}
		public void LS_event1882(){
			events[1882]();
		}
		public void LS_event1883(){
			events[1883]();
		}
		public void LS_event1884(){
			events[1884]();
		}
		public void LS_event1885(){
			events[1885]();
		}
		public void LS_event1886(){
			events[1886]();
		}
		public void LS_event1887(){
			events[1887]();
		}
		public void LS_event1888(){
			events[1888]();
		}
		public void LS_event1889(){
			events[1889]();
		}
		public void LS_event1890(){
			events[1890]();
		}
		public void LS_event1891(){
			events[1891]();
		}
		public void LS_event1892(){
			events[1892]();
		}
		public void LS_event1893(){
			events[1893]();
		}
		public void LS_event1894(){
			events[1894]();
		}
		public void LS_event1895(){
			events[1895]();
		}
		public void LS_event1896(){
			events[1896]();
		}
		public void LS_event1897(){
			events[1897]();
		}
		public void LS_event1898(){
			events[1898]();
		}
		public void LS_event1899(){
			events[1899]();
		}
		public void LS_event1900(){
			events[1900]();
		}
		public void LS_event1901(){
			events[1901]();
		}
		public void LS_event1902(){
			events[1902]();
		}
		public void LS_event1903(){
			events[1903]();
		}
		public void LS_event1904(){
			events[1904]();
		}
		public void LS_event1905(){
			events[1905]();
		}
		public void LS_event1906(){
			events[1906]();
		}
		public void LS_event1907(){
			events[1907]();
		}
		public void LS_event1908(){
			events[1908]();
		}
		public void LS_event1909(){
			events[1909]();
		}
		public void LS_event1910(){
			events[1910]();
		}
		public void LS_event1911(){
			events[1911]();
		}
		public void LS_event1912(){
			events[1912]();
		}
		public void LS_event1913(){
			events[1913]();
		}
		public void LS_event1914(){
			events[1914]();
		}
		public void LS_event1915(){
			events[1915]();
		}
		public void LS_event1916(){
			events[1916]();
		}
		public void LS_event1917(){
			events[1917]();
		}
		public void LS_event1918(){
			events[1918]();
		}
		public void LS_event1919(){
			events[1919]();
		}
		/// <summary>
		/// A callback stored under 1920 that calls events.Remove(1920) during its own run removes
		/// itself only for future calls. This call continues to its end, and the following call to
		/// LS_event1920 throws KeyNotFoundException unless something stores the key again.
		/// </summary>
		public void LS_event1920(){
			events[1920]();
		}
		public void LS_event1921(){
			events[1921]();
		}
		public void LS_event1922(){
			events[1922]();
		}
		public void LS_event1923(){
			events[1923]();
		}
		public void LS_event1924(){
			events[1924]();
		}
		public void LS_event1925(){
			events[1925]();
		}
		public void LS_event1926(){
			events[1926]();
		}
		public void LS_event1927(){
			events[1927]();
		}
		public void LS_event1928(){
			events[1928]();
		}
		public void LS_event1929(){
			events[1929]();
		}
		public void LS_event1930(){
			events[1930]();
		}
		public void LS_event1931(){
			events[1931]();
		}
		public void LS_event1932(){
			events[1932]();
		}
		public void LS_event1933(){
			events[1933]();
		}
		public void LS_event1934(){
			events[1934]();
		}
		public void LS_event1935(){
			events[1935]();
		}
		public void LS_event1936(){
			events[1936]();
		}
		public void LS_event1937(){
			events[1937]();
		}
		public void LS_event1938(){
			events[1938]();
		}
		public void LS_event1939(){
			events[1939]();
		}
		public void LS_event1940(){
			events[1940]();
		}
		public void LS_event1941(){
			events[1941]();
		}
		public void LS_event1942(){
			events[1942]();
		}
		public void LS_event1943(){
			events[1943]();
		}
		public void LS_event1944(){
			events[1944]();
		}
		public void LS_event1945(){
			events[1945]();
		}
		public void LS_event1946(){
			events[1946]();
		}
		public void LS_event1947(){
			events[1947]();
		}
		public void LS_event1948(){
			events[1948]();
		}
		public void LS_event1949(){
			events[1949]();
		}
		public void LS_event1950(){
			events[1950]();
		}
		public void LS_event1951(){
			events[1951]();
		}
		public void LS_event1952(){
			events[1952]();
		}
		public void LS_event1953(){
			events[1953]();
		}
		public void LS_event1954(){
			events[1954]();
		}
		public void LS_event1955(){
			events[1955]();
		}
		public void LS_event1956(){
			events[1956]();
		}
		public void LS_event1957(){
			events[1957]();
		}
		public void LS_event1958(){
			events[1958]();
		}
		public void LS_event1959(){
			events[1959]();
		}
		/// <summary>
		/// Delegates are immutable, so chaining with += on key 1960 builds a new delegate and
		/// stores it. A copy of the old value taken earlier still holds only the callbacks it had
		/// then. Whichever value sits in events[1960] at call time is what LS_event1960 runs.
		/// </summary>
		public void LS_event1960(){
			events[1960]();
		}
		public void LS_event1961(){
			events[1961]();
		}
		public void LS_event1962(){
			events[1962]();
		}
		public void LS_event1963(){
			events[1963]();
		}
		public void LS_event1964(){
			events[1964]();
		}
		public void LS_event1965(){
			events[1965]();
		}
		public void LS_event1966(){
			events[1966]();
		}
		public void LS_event1967(){
			events[1967]();
		}
		public void LS_event1968(){
			events[1968]();
		}
		public void LS_event1969(){
			events[1969]();
		}
		public void LS_event1970(){
			events[1970]();
		}
		public void LS_event1971(){
			events[1971]();
		}
		public void LS_event1972(){
			events[1972]();
		}
		public void LS_event1973(){
			events[1973]();
		}
		public void LS_event1974(){
			events[1974]();
		}
		public void LS_event1975(){
			events[1975]();
		}
		public void LS_event1976(){
			events[1976]();
		}
		public void LS_event1977(){
			events[1977]();
		}
		public void LS_event1978(){
			events[1978]();
		}
		public void LS_event1979(){
			events[1979]();
		}
		public void LS_event1980(){
			events[1980]();
		}
		public void LS_event1981(){
			events[1981]();
		}
		public void LS_event1982(){
			events[1982]();
		}
		public void LS_event1983(){
			events[1983]();
		}
		public void LS_event1984(){
			events[1984]();
		}
		public void LS_event1985(){
			events[1985]();
		}
		public void LS_event1986(){
			events[1986]();
		}
		public void LS_event1987(){
			events[1987]();
		}
		public void LS_event1988(){
			events[1988]();
		}
		public void LS_event1989(){
			events[1989]();
		}
		public void LS_event1990(){
			events[1990]();
		}
		public void LS_event1991(){
			events[1991]();
		}
		public void LS_event1992(){
			events[1992]();
		}
		public void LS_event1993(){
			events[1993]();
		}
		public void LS_event1994(){
			events[1994]();
		}
		public void LS_event1995(){
			events[1995]();
		}
		public void LS_event1996(){
			events[1996]();
		}
		public void LS_event1997(){
			events[1997]();
		}
		public void LS_event1998(){
			events[1998]();
		}
		public void LS_event1999(){
			events[1999]();
		}
		/// <summary>
		/// Each method uses a literal key, so there is no arithmetic on keys here that could
		/// overflow or go negative; LS_event2000 reads key 2000 and nothing else. Any key
		/// arithmetic, such as a base number plus an index, happens in the code that registers
		/// callbacks.
		/// </summary>
		public void LS_event2000(){
			events[2000]();
		}
		public void LS_event2001(){
			events[2001]();
		}
		public void LS_event2002(){
			events[2002]();
		}
		public void LS_event2003(){
			events[2003]();
		}
		public void LS_event2004(){
			events[2004]();
		}
		public void LS_event2005(){
			events[2005]();
		}
		public void LS_event2006(){
			events[2006]();
		}
		public void LS_event2007(){
			events[2007]();
		}
		public void LS_event2008(){
			events[2008]();
		}
		public void LS_event2009(){
			events[2009]();
		}
		public void LS_event2010(){
			events[2010]();
		}
		public void LS_event2011(){
			events[2011]();
		}
		public void LS_event2012(){
			events[2012]();
		}
		public void LS_event2013(){
			events[2013]();
		}
		public void LS_event2014(){
			events[2014]();
		}
		public void LS_event2015(){
			events[2015]();
		}
		public void LS_event2016(){
			events[2016]();
		}
		public void LS_event2017(){
			events[2017]();
		}
		public void LS_event2018(){
			events[2018]();
		}
		public void LS_event2019(){
			events[2019]();
		}
		public void LS_event2020(){
			events[2020]();
		}
		public void LS_event2021(){
			events[2021]();
		}
		public void LS_event2022(){
			events[2022]();
		}
		public void LS_event2023(){
			events[2023]();
		}
		public void LS_event2024(){
			events[2024]();
		}
		public void LS_event2025(){
			events[2025]();
		}
		public void LS_event2026(){
			events[2026]();
		}
		public void LS_event2027(){
			events[2027]();
		}
		public void LS_event2028(){
			events[2028]();
		}
		public void LS_event2029(){
			events[2029]();
		}
		public void LS_event2030(){
			events[2030]();
		}
		public void LS_event2031(){
			events[2031]();
		}
		public void LS_event2032(){
			events[2032]();
		}
		public void LS_event2033(){
			events[2033]();
		}
		public void LS_event2034(){
			events[2034]();
		}
		public void LS_event2035(){
			events[2035]();
		}
		public void LS_event2036(){
			events[2036]();
		}
		public void LS_event2037(){
			events[2037]();
		}
		public void LS_event2038(){
			events[2038]();
		}
		public void LS_event2039(){
			events[2039]();
		}
		/// <summary>
		/// If a callback under 2040 loads a new scene, LS_event2040 still returns normally once
		/// that callback returns. Because the dictionary is static, key 2040 and all other entries
		/// survive the change, so callbacks stored by the old scene remain callable from the new
		/// one.
		/// </summary>
		public void LS_event2040(){
			events[2040]();
		}
		public void LS_event2041(){
			events[2041]();
		}
		public void LS_event2042(){
			events[2042]();
		}
		public void LS_event2043(){
			events[2043]();
		}
		public void LS_event2044(){
			events[2044]();
		}
		public void LS_event2045(){
			events[2045]();
		}
		public void LS_event2046(){
			events[2046]();
		}
		public void LS_event2047(){
			events[2047]();
		}
		public void LS_event2048(){
			events[2048]();
		}
		public void LS_event2049(){
			events[2049]();
		}
		public void LS_event2050(){
			events[2050]();
		}
		public void LS_event2051(){
			events[2051]();
		}
		public void LS_event2052(){
			events[2052]();
		}
		public void LS_event2053(){
			events[2053]();
		}
		public void LS_event2054(){
			events[2054]();
		}
		public void LS_event2055(){
			events[2055]();
		}
		public void LS_event2056(){
			events[2056]();
		}
		public void LS_event2057(){
			events[2057]();
		}
		public void LS_event2058(){
			events[2058]();
		}
		public void LS_event2059(){
			events[2059]();
		}
		public void LS_event2060(){
			events[2060]();
		}
		public void LS_event2061(){
			events[2061]();
		}
		public void LS_event2062(){
			events[2062]();
		}
		public void LS_event2063(){
			events[2063]();
		}
		public void LS_event2064(){
			events[2064]();
		}
		public void LS_event2065(){
			events[2065]();
		}
		public void LS_event2066(){
			events[2066]();
		}
		public void LS_event2067(){
			events[2067]();
		}
		public void LS_event2068(){
			events[2068]();
		}
		public void LS_event2069(){
			events[2069]();
		}
		public void LS_event2070(){
			events[2070]();
		}
		public void LS_event2071(){
			events[2071]();
		}
		public void LS_event2072(){
			events[2072]();
		}
		public void LS_event2073(){
			events[2073]();
		}
		public void LS_event2074(){
			events[2074]();
		}
		public void LS_event2075(){
			events[2075]();
		}
		public void LS_event2076(){
			events[2076]();
		}
		public void LS_event2077(){
			events[2077]();
		}
		public void LS_event2078(){
			events[2078]();
		}
		public void LS_event2079(){
			events[2079]();
		}
		/// <summary>
		/// LS_event2080 runs the callbacks on key 2080 in the order they were added to it. That
		/// order does not depend on key values or on when other keys were filled. To make one
		/// callback run before another on the same key, it has to be combined first.
		/// </summary>
		public void LS_event2080(){
			events[2080]();
		}
		public void LS_event2081(){
			events[2081]();
		}
		public void LS_event2082(){
			events[2082]();
		}
		public void LS_event2083(){
			events[2083]();
		}
		public void LS_event2084(){
			events[2084]();
		}
		public void LS_event2085(){
			events[2085]();
		}
		public void LS_event2086(){
			events[2086]();
		}
		public void LS_event2087(){
			events[2087]();
		}
		public void LS_event2088(){
			events[2088]();
		}
		public void LS_event2089(){
			events[2089]();
		}
		public void LS_event2090(){
			events[2090]();
		}
		public void LS_event2091(){
			events[2091]();
		}
		public void LS_event2092(){
			events[2092]();
		}
		public void LS_event2093(){
			events[2093]();
		}
		public void LS_event2094(){
			events[2094]();
		}
		public void LS_event2095(){
			events[2095]();
		}
		public void LS_event2096(){
			events[2096]();
		}
		public void LS_event2097(){
			events[2097]();
		}
		public void LS_event2098(){
			events[2098]();
		}
		public void LS_event2099(){
			events[2099]();
		}
		public void LS_event2100(){
			events[2100]();
		}
		public void LS_event2101(){
			events[2101]();
		}
		public void LS_event2102(){
			events[2102]();
		}
		public void LS_event2103(){
			events[2103]();
		}
		public void LS_event2104(){
			events[2104]();
		}
		public void LS_event2105(){
			events[2105]();
		}
		public void LS_event2106(){
			events[2106]();
		}
		public void LS_event2107(){
			events[2107]();
		}
		public void LS_event2108(){
			events[2108]();
		}
		public void LS_event2109(){
			events[2109]();
		}
		public void LS_event2110(){
			events[2110]();
		}
		public void LS_event2111(){
			events[2111]();
		}
		public void LS_event2112(){
			events[2112]();
		}
		public void LS_event2113(){
			events[2113]();
		}
		public void LS_event2114(){
			events[2114]();
		}
		public void LS_event2115(){
			events[2115]();
		}
		public void LS_event2116(){
			events[2116]();
		}
		public void LS_event2117(){
			events[2117]();
		}
		public void LS_event2118(){
			events[2118]();
		}
		public void LS_event2119(){
			events[2119]();
		}
		/// <summary>
		/// Storing a callback with Add under 2120 throws ArgumentException when a stale entry from
		/// an earlier scene is still there, because the static dictionary keeps the old key.
		/// Registration that may run more than once per application run can use indexer assignment
		/// instead, which overwrites.
		/// </summary>
		public void LS_event2120(){
			events[2120]();
		}
		public void LS_event2121(){
			events[2121]();
		}
		public void LS_event2122(){
			events[2122]();
		}
		public void LS_event2123(){
			events[2123]();
		}
		public void LS_event2124(){
			events[2124]();
		}
		public void LS_event2125(){
			events[2125]();
		}
		public void LS_event2126(){
			events[2126]();
		}
		public void LS_event2127(){
			events[2127]();
		}
		public void LS_event2128(){
			events[2128]();
		}
		public void LS_event2129(){
			events[2129]();
		}
		public void LS_event2130(){
			events[2130]();
		}
		public void LS_event2131(){
			events[2131]();
		}
		public void LS_event2132(){
			events[2132]();
		}
		public void LS_event2133(){
			events[2133]();
		}
		public void LS_event2134(){
			events[2134]();
		}
		public void LS_event2135(){
			events[2135]();
		}
		public void LS_event2136(){
			events[2136]();
		}
		public void LS_event2137(){
			events[2137]();
		}
		public void LS_event2138(){
			events[2138]();
		}
		public void LS_event2139(){
			events[2139]();
		}
		public void LS_event2140(){
			events[2140]();
		}
		public void LS_event2141(){
			events[2141]();
		}
		public void LS_event2142(){
			events[2142]();
		}
		public void LS_event2143(){
			events[2143]();
		}
		public void LS_event2144(){
			events[2144]();
		}
		public void LS_event2145(){
			events[2145]();
		}
		public void LS_event2146(){
			events[2146]();
		}
		public void LS_event2147(){
			events[2147]();
		}
		public void LS_event2148(){
			events[2148]();
		}
		public void LS_event2149(){
			events[2149]();
		}
		public void LS_event2150(){
			events[2150]();
		}
		public void LS_event2151(){
			events[2151]();
		}
		public void LS_event2152(){
			events[2152]();
		}
		public void LS_event2153(){
			events[2153]();
		}
		public void LS_event2154(){
			events[2154]();
		}
		public void LS_event2155(){
			events[2155]();
		}
		public void LS_event2156(){
			events[2156]();
		}
		public void LS_event2157(){
			events[2157]();
		}
		public void LS_event2158(){
			events[2158]();
		}
		public void LS_event2159(){
			events[2159]();
		}
		/// <summary>
		/// The method neither copies nor wraps the callback; it invokes the stored delegate
		/// directly. The callback therefore sees the same objects and state it captured, and any
		/// changes it makes to them persist after LS_event2160 returns.
		/// </summary>
		public void LS_event2160(){
			events[2160]();
		}
		public void LS_event2161(){
			events[2161]();
		}
		public void LS_event2162(){
			events[2162]();
		}
		public void LS_event2163(){
			events[2163]();
		}
		public void LS_event2164(){
			events[2164]();
		}
		public void LS_event2165(){
			events[2165]();
		}
		public void LS_event2166(){
			events[2166]();
		}
		public void LS_event2167(){
			events[2167]();
		}
		public void LS_event2168(){
			events[2168]();
		}
		public void LS_event2169(){
			events[2169]();
		}
		public void LS_event2170(){
			events[2170]();
		}
		public void LS_event2171(){
			events[2171]();
		}
		public void LS_event2172(){
			events[2172]();
		}
		public void LS_event2173(){
			events[2173]();
		}
		public void LS_event2174(){
			events[2174]();
		}
		public void LS_event2175(){
			events[2175]();
		}
		public void LS_event2176(){
			events[2176]();
		}
		public void LS_event2177(){
			events[2177]();
		}
		public void LS_event2178(){
			events[2178]();
		}
		public void LS_event2179(){
			events[2179]();
		}
		public void LS_event2180(){
			events[2180]();
		}
		public void LS_event2181(){
			events[2181]();
		}
		public void LS_event2182(){
			events[2182]();
		}
		public void LS_event2183(){
			events[2183]();
		}
		public void LS_event2184(){
			events[2184]();
		}
		public void LS_event2185(){
			events[2185]();
		}
		public void LS_event2186(){
			events[2186]();
		}
		public void LS_event2187(){
			events[2187]();
		}
		public void LS_event2188(){
			events[2188]();
		}
		public void LS_event2189(){
			events[2189]();
		}
		public void LS_event2190(){
			events[2190]();
		}
		public void LS_event2191(){
			events[2191]();
		}
		public void LS_event2192(){
			events[2192]();
		}
		public void LS_event2193(){
			events[2193]();
		}
		public void LS_event2194(){
			events[2194]();
		}
		public void LS_event2195(){
			events[2195]();
		}
		public void LS_event2196(){
			events[2196]();
		}
		public void LS_event2197(){
			events[2197]();
		}
		public void LS_event2198(){
			events[2198]();
		}
		public void LS_event2199(){
			events[2199]();
		}
		/// <summary>
		/// Reading events[2200] does not create an entry when none exists, because the indexer
		/// getter only looks up. Calling LS_event2200 on an empty key therefore throws every time
		/// and never leaves behind a default that later calls could use.
		/// </summary>
		public void LS_event2200(){
			events[2200]();
		}
		public void LS_event2201(){
			events[2201]();
		}
		public void LS_event2202(){
			events[2202]();
		}
		public void LS_event2203(){
			events[2203]();
		}
		public void LS_event2204(){
			events[2204]();
		}
		public void LS_event2205(){
			events[2205]();
		}
		public void LS_event2206(){
			events[2206]();
		}
		public void LS_event2207(){
			events[2207]();
		}
		public void LS_event2208(){
			events[2208]();
		}
		public void LS_event2209(){
			events[2209]();
		}
		public void LS_event2210(){
			events[2210]();
		}
		public void LS_event2211(){
			events[2211]();
		}
		public void LS_event2212(){
			events[2212]();
		}
		public void LS_event2213(){
			events[2213]();
		}
		public void LS_event2214(){
			events[2214]();
		}
		public void LS_event2215(){
			events[2215]();
		}
		public void LS_event2216(){
			events[2216]();
		}
		public void LS_event2217(){
			events[2217]();
		}
		public void LS_event2218(){
			events[2218]();
		}
		public void LS_event2219(){
			events[2219]();
		}
		public void LS_event2220(){
			events[2220]();
		}
		public void LS_event2221(){
			events[2221]();
		}
		public void LS_event2222(){
			events[2222]();
		}
		public void LS_event2223(){
			events[2223]();
		}
		public void LS_event2224(){
			events[2224]();
		}
		public void LS_event2225(){
			events[2225]();
		}
		public void LS_event2226(){
			events[2226]();
		}
		public void LS_event2227(){
			events[2227]();
		}
		public void LS_event2228(){
			events[2228]();
		}
		public void LS_event2229(){
			events[2229]();
		}
		public void LS_event2230(){
			events[2230]();
		}
		public void LS_event2231(){
			events[2231]();
		}
		public void LS_event2232(){
			events[2232]();
		}
		public void LS_event2233(){
			events[2233]();
		}
		public void LS_event2234(){
			events[2234]();
		}
		public void LS_event2235(){
			events[2235]();
		}
		public void LS_event2236(){
			events[2236]();
		}
		public void LS_event2237(){
			events[2237]();
		}
		public void LS_event2238(){
			events[2238]();
		}
		public void LS_event2239(){
			events[2239]();
		}
		/// <summary>
		/// Wiring many buttons to LS_event2240 makes them all run the single callback stored under
		/// 2240. To give each button its own behaviour, each must be wired to a different numbered
		/// method, with its callback stored under the matching key, for instance 2240, 2241 and
		/// 2242 for three buttons.
		/// </summary>
		public void LS_event2240(){
			events[2240]();
		}
		public void LS_event2241(){
			events[2241]();
		}
		public void LS_event2242(){
			events[2242]();
		}
		public void LS_event2243(){
			events[2243]();
		}
		public void LS_event2244(){
			events[2244]();
		}
		public void LS_event2245(){
			events[2245]();
		}
		public void LS_event2246(){
			events[2246]();
		}
		public void LS_event2247(){
			events[2247]();
		}
		public void LS_event2248(){
			events[2248]();
		}
		public void LS_event2249(){
			events[2249]();
		}
		public void LS_event2250(){
			events[2250]();
		}
		public void LS_event2251(){
			events[2251]();
		}
		public void LS_event2252(){
			events[2252]();
		}
		public void LS_event2253(){
			events[2253]();
		}
		public void LS_event2254(){
			events[2254]();
		}
		public void LS_event2255(){
			events[2255]();
		}
		public void LS_event2256(){
			events[2256]();
		}
		public void LS_event2257(){
			events[2257]();
		}
		public void LS_event2258(){
			events[2258]();
		}
		public void LS_event2259(){
			events[2259]();
		}
		public void LS_event2260(){
			events[2260]();
		}
		public void LS_event2261(){
			events[2261]();
		}
		public void LS_event2262(){
			events[2262]();
		}
		public void LS_event2263(){
			events[2263]();
		}
		public void LS_event2264(){
			events[2264]();
		}
		public void LS_event2265(){
			events[2265]();
		}
		public void LS_event2266(){
			events[2266]();
		}
		public void LS_event2267(){
			events[2267]();
		}
		public void LS_event2268(){
			events[2268]();
		}
		public void LS_event2269(){
			events[2269]();
		}
		public void LS_event2270(){
			events[2270]();
		}
		public void LS_event2271(){
			events[2271]();
		}
		public void LS_event2272(){
			events[2272]();
		}
		public void LS_event2273(){
			events[2273]();
		}
		public void LS_event2274(){
			events[2274]();
		}
		public void LS_event2275(){
			events[2275]();
		}
		public void LS_event2276(){
			events[2276]();
		}
		public void LS_event2277(){
			events[2277]();
		}
		public void LS_event2278(){
			events[2278]();
		}
		public void LS_event2279(){
			events[2279]();
		}
		/// <summary>
		/// If the callback under 2280 disables or destroys the GameObject that carries this
		/// receiver, LS_event2280 still finishes normally. The method does nothing after the
		/// invocation, so no member of the receiver is used once the callback returns.
		/// </summary>
		public void LS_event2280(){
			events[2280]();
		}
		public void LS_event2281(){
			events[2281]();
		}
		public void LS_event2282(){
			events[2282]();
		}
		public void LS_event2283(){
			events[2283]();
		}
		public void LS_event2284(){
			events[2284]();
		}
		public void LS_event2285(){
			events[2285]();
		}
		public void LS_event2286(){
			events[2286]();
		}
		public void LS_event2287(){
			events[2287]();
		}
		public void LS_event2288(){
			events[2288]();
		}
		public void LS_event2289(){
			events[2289]();
		}
		public void LS_event2290(){
			events[2290]();
		}
		public void LS_event2291(){
			events[2291]();
		}
		public void LS_event2292(){
			events[2292]();
		}
		public void LS_event2293(){
			events[2293]();
		}
		public void LS_event2294(){
			events[2294]();
		}
		public void LS_event2295(){
			events[2295]();
		}
		public void LS_event2296(){
			events[2296]();
		}
		public void LS_event2297(){
			events[2297]();
		}
		public void LS_event2298(){
			events[2298]();
		}
		public void LS_event2299(){
			events[2299]();
		}
		public void LS_event2300(){
			events[2300]();
		}
		public void LS_event2301(){
			events[2301]();
		}
		public void LS_event2302(){
			events[2302]();
		}
		public void LS_event2303(){
			events[2303]();
		}
		public void LS_event2304(){
			events[2304]();
		}
		public void LS_event2305(){
			events[2305]();
		}
		public void LS_event2306(){
			events[2306]();
		}
		public void LS_event2307(){
			events[2307]();
		}
		public void LS_event2308(){
			events[2308]();
		}
		public void LS_event2309(){
			events[2309]();
		}
		public void LS_event2310(){
			events[2310]();
		}
		public void LS_event2311(){
			events[2311]();
		}
		public void LS_event2312(){
			events[2312]();
		}
		public void LS_event2313(){
			events[2313]();
		}
		public void LS_event2314(){
			events[2314]();
		}
		public void LS_event2315(){
			events[2315]();
		}
		public void LS_event2316(){
			events[2316]();
		}
		public void LS_event2317(){
			events[2317]();
		}
		public void LS_event2318(){
			events[2318]();
		}
		public void LS_event2319(){
			events[2319]();
		}
		/// <summary>
		/// A callback that throws inside LS_event2320 leaves no partial state in this class, since
		/// the method itself changes nothing. Whatever was half done belongs to the callback and
		/// has to be cleaned up there or by its caller.
		/// </summary>
		public void LS_event2320(){
			events[2320]();
		}
		public void LS_event2321(){
			events[2321]();
		}
		public void LS_event2322(){
			events[2322]();
		}
		public void LS_event2323(){
			events[2323]();
		}
		public void LS_event2324(){
			events[2324]();
		}
		public void LS_event2325(){
			events[2325]();
		}
		public void LS_event2326(){
			events[2326]();
		}
		public void LS_event2327(){
			events[2327]();
		}
		public void LS_event2328(){
			events[2328]();
		}
		public void LS_event2329(){
			events[2329]();
		}
		public void LS_event2330(){
			events[2330]();
		}
		public void LS_event2331(){
			events[2331]();
		}
		public void LS_event2332(){
			events[2332]();
		}
		public void LS_event2333(){
			events[2333]();
		}
		public void LS_event2334(){
			events[2334]();
		}
		public void LS_event2335(){
			events[2335]();
		}
		public void LS_event2336(){
			events[2336]();
		}
		public void LS_event2337(){
			events[2337]();
		}
		public void LS_event2338(){
			events[2338]();
		}
		public void LS_event2339(){
			events[2339]();
		}
		public void LS_event2340(){
			events[2340]();
		}
		public void LS_event2341(){
			events[2341]();
		}
		public void LS_event2342(){
			events[2342]();
		}
		public void LS_event2343(){
			events[2343]();
		}
		public void LS_event2344(){
			events[2344]();
		}
		public void LS_event2345(){
			events[2345]();
		}
		public void LS_event2346(){
			events[2346]();
		}
		public void LS_event2347(){
			events[2347]();
		}
		public void LS_event2348(){
			events[2348]();
		}
		public void LS_event2349(){
			events[2349]();
		}
		public void LS_event2350(){
			events[2350]();
		}
		public void LS_event2351(){
			events[2351]();
		}
		public void LS_event2352(){
			events[2352]();
		}
		public void LS_event2353(){
			events[2353]();
		}
		public void LS_event2354(){
			events[2354]();
		}
		public void LS_event2355(){
			events[2355]();
		}
		public void LS_event2356(){
			events[2356]();
		}
		public void LS_event2357(){
			events[2357]();
		}
		public void LS_event2358(){
			events[2358]();
		}
		public void LS_event2359(){
			events[2359]();
		}
		/// <summary>
		/// Stored entries are not ordered, and no method enumerates them; LS_event2360 touches only
		/// key 2360. Adding or removing other keys, even thousands of them, does not change which
		/// callback this method runs.
		/// </summary>
		public void LS_event2360(){
			events[2360]();
		}
		public void LS_event2361(){
			events[2361]();
		}
		public void LS_event2362(){
			events[2362]();
		}
		public void LS_event2363(){
			events[2363]();
		}
		public void LS_event2364(){
			events[2364]();
		}
		public void LS_event2365(){
			events[2365]();
		}
		public void LS_event2366(){
			events[2366]();
		}
		public void LS_event2367(){
			events[2367]();
		}
		public void LS_event2368(){
			events[2368]();
		}
		public void LS_event2369(){
			events[2369]();
		}
		public void LS_event2370(){
			events[2370]();
		}
		public void LS_event2371(){
			events[2371]();
		}
		public void LS_event2372(){
			events[2372]();
		}
		public void LS_event2373(){
			events[2373]();
		}
		public void LS_event2374(){
			events[2374]();
		}
		public void LS_event2375(){
			events[2375]();
		}
		public void LS_event2376(){
			events[2376]();
		}
		public void LS_event2377(){
			events[2377]();
		}
		public void LS_event2378(){
			events[2378]();
		}
		public void LS_event2379(){
			events[2379]();
		}
		public void LS_event2380(){
			events[2380]();
		}
		public void LS_event2381(){
			events[2381]();
		}
		public void LS_event2382(){
			events[2382]();
		}
		public void LS_event2383(){
			events[2383]();
		}
		public void LS_event2384(){
			events[2384]();
		}
		public void LS_event2385(){
			events[2385]();
		}
		public void LS_event2386(){
			events[2386]();
		}
		public void LS_event2387(){
			events[2387]();
		}
		public void LS_event2388(){
			events[2388]();
		}
		public void LS_event2389(){
			events[2389]();
		}
		public void LS_event2390(){
			events[2390]();
		}
		public void LS_event2391(){
			events[2391]();
		}
		public void LS_event2392(){
			events[2392]();
		}
		public void LS_event2393(){
			events[2393]();
		}
		public void LS_event2394(){
			events[2394]();
		}
		public void LS_event2395(){
			events[2395]();
		}
		public void LS_event2396(){
			events[2396]();
		}
		public void LS_event2397(){
			events[2397]();
		}
		public void LS_event2398(){
			events[2398]();
		}
		public void LS_event2399(){
			events[2399]();
		}
		/// <summary>
		/// Changing maxEventCount at run time has no effect on LS_event2400 or on any other method,
		/// since none reads it; the keys they use are fixed literals. At 3000, maxEventCount equals
		/// the highest method number, 2999, plus one.
		/// </summary>
		public void LS_event2400(){
			events[2400]();
		}
		public void LS_event2401(){
			events[2401]();
		}
		public void LS_event2402(){
			events[2402]();
		}
		public void LS_event2403(){
			events[2403]();
		}
		public void LS_event2404(){
			events[2404]();
		}
		public void LS_event2405(){
			events[2405]();
		}
		public void LS_event2406(){
			events[2406]();
		}
		public void LS_event2407(){
			events[2407]();
		}
		public void LS_event2408(){
			events[2408]();
		}
		public void LS_event2409(){
			events[2409]();
		}
		public void LS_event2410(){
			events[2410]();
		}
		public void LS_event2411(){
			events[2411]();
		}
		public void LS_event2412(){
			events[2412]();
		}
		public void LS_event2413(){
			events[2413]();
		}
		public void LS_event2414(){
			events[2414]();
		}
		public void LS_event2415(){
			events[2415]();
		}
		public void LS_event2416(){
			events[2416]();
		}
		public void LS_event2417(){
			events[2417]();
		}
		public void LS_event2418(){
			events[2418]();
		}
		public void LS_event2419(){
			events[2419]();
		}
		public void LS_event2420(){
			events[2420]();
		}
		public void LS_event2421(){
			events[2421]();
		}
		public void LS_event2422(){
			events[2422]();
		}
		public void LS_event2423(){
			events[2423]();
		}
		public void LS_event2424(){
			events[2424]();
		}
		public void LS_event2425(){
			events[2425]();
		}
		public void LS_event2426(){
			events[2426]();
		}
		public void LS_event2427(){
			events[2427]();
		}
		public void LS_event2428(){
			events[2428]();
		}
		public void LS_event2429(){
			events[2429]();
		}
		public void LS_event2430(){
			events[2430]();
		}
		public void LS_event2431(){
			events[2431]();
		}
		public void LS_event2432(){
			events[2432]();
		}
		public void LS_event2433(){
			events[2433]();
		}
		public void LS_event2434(){
			events[2434]();
		}
		public void LS_event2435(){
			events[2435]();
		}
		public void LS_event2436(){
			events[2436]();
		}
		public void LS_event2437(){
			events[2437]();
		}
		public void LS_event2438(){
			events[2438]();
		}
		public void LS_event2439(){
			events[2439]();
		}
		/// <summary>
		/// Some name-based mechanisms, such as SendMessage, call the matching method on every
		/// component of a GameObject. With two receivers on the same object, each would then get
		/// LS_event2440, and the callback under 2440 would run twice for one trigger, since both
		/// share the same dictionary.
		/// </summary>
		public void LS_event2440(){
			events[2440]();
		}
		public void LS_event2441(){
			events[2441]();
		}
		public void LS_event2442(){
			events[2442]();
		}
		public void LS_event2443(){
			events[2443]();
		}
		public void LS_event2444(){
			events[2444]();
		}
		public void LS_event2445(){
			events[2445]();
		}
		public void LS_event2446(){
			events[2446]();
		}
		public void LS_event2447(){
			events[2447]();
		}
		public void LS_event2448(){
			events[2448]();
		}
		public void LS_event2449(){
			events[2449]();
		}
		public void LS_event2450(){
			events[2450]();
		}
		public void LS_event2451(){
			events[2451]();
		}
		public void LS_event2452(){
			events[2452]();
		}
		public void LS_event2453(){
			events[2453]();
		}
		public void LS_event2454(){
			events[2454]();
		}
		public void LS_event2455(){
			events[2455]();
		}
		public void LS_event2456(){
			events[2456]();
		}
		public void LS_event2457(){
			events[2457]();
		}
		public void LS_event2458(){
			events[2458]();
		}
		public void LS_event2459(){
			events[2459]();
		}
		public void LS_event2460(){
			events[2460]();
		}
		public void LS_event2461(){
			events[2461]();
		}
		public void LS_event2462(){
			events[2462]();
		}
		public void LS_event2463(){
			events[2463]();
		}
		public void LS_event2464(){
			events[2464]();
		}
		public void LS_event2465(){
			events[2465]();
		}
		public void LS_event2466(){
			events[2466]();
		}
		public void LS_event2467(){
			events[2467]();
		}
		public void LS_event2468(){
			events[2468]();
		}
		public void LS_event2469(){
			events[2469]();
		}
		public void LS_event2470(){
			events[2470]();
		}
		public void LS_event2471(){
			events[2471]();
		}
		public void LS_event2472(){
			events[2472]();
		}
		public void LS_event2473(){
			events[2473]();
		}
		public void LS_event2474(){
			events[2474]();
		}
		public void LS_event2475(){
			events[2475]();
		}
		public void LS_event2476(){
			events[2476]();
		}
		public void LS_event2477(){
			events[2477]();
		}
		public void LS_event2478(){
			events[2478]();
		}
		public void LS_event2479(){
			events[2479]();
		}
		/// <summary>
		/// Storing a callback under 2480 from code that runs before this class has been touched
		/// works: the static initializer creates the dictionary on first access to the class,
		/// whether that first access is a write to events or a call to LS_event2480.
		/// </summary>
		public void LS_event2480(){
			events[2480]();
		}
		public void LS_event2481(){
			events[2481]();
		}
		public void LS_event2482(){
			events[2482]();
		}
		public void LS_event2483(){
			events[2483]();
		}
		public void LS_event2484(){
			events[2484]();
		}
		public void LS_event2485(){
			events[2485]();
		}
		public void LS_event2486(){
			events[2486]();
		}
		public void LS_event2487(){
			events[2487]();
		}
		public void LS_event2488(){
			events[2488]();
		}
		public void LS_event2489(){
			events[2489]();
		}
		public void LS_event2490(){
			events[2490]();
		}
		public void LS_event2491(){
			events[2491]();
		}
		public void LS_event2492(){
			events[2492]();
		}
		public void LS_event2493(){
			events[2493]();
		}
		public void LS_event2494(){
			events[2494]();
		}
		public void LS_event2495(){
			events[2495]();
		}
		public void LS_event2496(){
			events[2496]();
		}
		public void LS_event2497(){
			events[2497]();
		}
		public void LS_event2498(){
			events[2498]();
		}
		public void LS_event2499(){
			events[2499]();
		}
		/// <summary>
		/// A delegate stored under 2500 can itself forward to several further handlers.
		/// LS_event2500 sees only the single Action and knows nothing of what it forwards to, so
		/// the chain beyond it has to be traced from the registration code.
		/// </summary>
		public void LS_event2500(){
			events[2500]();
		}
		public void LS_event2501(){
			events[2501]();
		}
		public void LS_event2502(){
			events[2502]();
		}
		public void LS_event2503(){
			events[2503]();
		}
		public void LS_event2504(){
			events[2504]();
		}
		public void LS_event2505(){
			events[2505]();
		}
		public void LS_event2506(){
			events[2506]();
		}
		public void LS_event2507(){
			events[2507]();
		}
		public void LS_event2508(){
			events[2508]();
		}
		public void LS_event2509(){
			events[2509]();
		}
		public void LS_event2510(){
			events[2510]();
		}
		public void LS_event2511(){
			events[2511]();
		}
		public void LS_event2512(){
			events[2512]();
		}
		public void LS_event2513(){
			events[2513]();
		}
		public void LS_event2514(){
			events[2514]();
		}
		public void LS_event2515(){
			events[2515]();
		}
		public void LS_event2516(){
			events[2516]();
		}
		public void LS_event2517(){
			events[2517]();
		}
		public void LS_event2518(){
			events[2518]();
		}
		public void LS_event2519(){
			events[2519]();
		}
		/// <summary>
		/// Callbacks run synchronously on the calling thread and finish before LS_event2520
		/// returns, so a long-running callback holds up the caller for that whole time. On Unity's
		/// main thread, that delays the rest of the frame.
		/// </summary>
		public void LS_event2520(){
			events[2520]();
		}
		public void LS_event2521(){
			events[2521]();
		}
		public void LS_event2522(){
			events[2522]();
		}
		public void LS_event2523(){
			events[2523]();
		}
		public void LS_event2524(){
			events[2524]();
		}
		public void LS_event2525(){
			events[2525]();
		}
		public void LS_event2526(){
			events[2526]();
		}
		public void LS_event2527(){
			events[2527]();
		}
		public void LS_event2528(){
			events[2528]();
		}
		public void LS_event2529(){
			events[2529]();
		}
		public void LS_event2530(){
			events[2530]();
		}
		public void LS_event2531(){
			events[2531]();
		}
		public void LS_event2532(){
			events[2532]();
		}
		public void LS_event2533(){
			events[2533]();
		}
		public void LS_event2534(){
			events[2534]();
		}
		public void LS_event2535(){
			events[2535]();
		}
		public void LS_event2536(){
			events[2536]();
		}
		public void LS_event2537(){
			events[2537]();
		}
		public void LS_event2538(){
			events[2538]();
		}
		public void LS_event2539(){
			events[2539]();
		}
		public void LS_event2540(){
			events[2540]();
		}
		public void LS_event2541(){
			events[2541]();
		}
		public void LS_event2542(){
			events[2542]();
		}
		public void LS_event2543(){
			events[2543]();
		}
		public void LS_event2544(){
			events[2544]();
		}
		public void LS_event2545(){
			events[2545]();
		}
		public void LS_event2546(){
			events[2546]();
		}
		public void LS_event2547(){
			events[2547]();
		}
		public void LS_event2548(){
			events[2548]();
		}
		public void LS_event2549(){
			events[2549]();
		}
		public void LS_event2550(){
			events[2550]();
		}
		public void LS_event2551(){
			events[2551]();
		}
		public void LS_event2552(){
			events[2552]();
		}
		public void LS_event2553(){
			events[2553]();
		}
		public void LS_event2554(){
			events[2554]();
		}
		public void LS_event2555(){
			events[2555]();
		}
		public void LS_event2556(){
			events[2556]();
		}
		public void LS_event2557(){
			events[2557]();
		}
		public void LS_event2558(){
			events[2558]();
		}
		public void LS_event2559(){
			events[2559]();
		}
		/// <summary>
		/// If key 2560 holds a chain of several callbacks and one of them was added there by
		/// mistake, LS_event2560 gives no hint; it runs whatever is in the list.
		/// events[2560].GetInvocationList() shows exactly which methods will run for this key.
		/// </summary>
		public void LS_event2560(){
			events[2560]();
		}
		public void LS_event2561(){
			events[2561]();
		}
		public void LS_event2562(){
			events[2562]();
		}
		public void LS_event2563(){
			events[2563]();
		}
		public void LS_event2564(){
			events[2564]();
		}
		public void LS_event2565(){
			events[2565]();
		}
		public void LS_event2566(){
			events[2566]();
		}
		public void LS_event2567(){
			events[2567]();
		}
		public void LS_event2568(){
			events[2568]();
		}
		public void LS_event2569(){
			events[2569]();
		}
		public void LS_event2570(){
			events[2570]();
		}
		public void LS_event2571(){
			events[2571]();
		}
		public void LS_event2572(){
			events[2572]();
		}
		public void LS_event2573(){
			events[2573]();
		}
		public void LS_event2574(){
			events[2574]();
		}
		public void LS_event2575(){
			events[2575]();
		}
		public void LS_event2576(){
			events[2576]();
		}
		public void LS_event2577(){
			events[2577]();
		}
		public void LS_event2578(){
			events[2578]();
		}
		public void LS_event2579(){
			events[2579]();
		}
		public void LS_event2580(){
			events[2580]();
		}
		public void LS_event2581(){
			events[2581]();
		}
		public void LS_event2582(){
			events[2582]();
		}
		public void LS_event2583(){
			events[2583]();
		}
		public void LS_event2584(){
			events[2584]();
		}
		public void LS_event2585(){
			events[2585]();
		}
		public void LS_event2586(){
			events[2586]();
		}
		public void LS_event2587(){
			events[2587]();
		}
		public void LS_event2588(){
			events[2588]();
		}
		public void LS_event2589(){
			events[2589]();
		}
		public void LS_event2590(){
			events[2590]();
		}
		public void LS_event2591(){
			events[2591]();
		}
		public void LS_event2592(){
			events[2592]();
		}
		public void LS_event2593(){
			events[2593]();
		}
		public void LS_event2594(){
			events[2594]();
		}
		public void LS_event2595(){
			events[2595]();
		}
		public void LS_event2596(){
			events[2596]();
		}
		public void LS_event2597(){
			events[2597]();
		}
		public void LS_event2598(){
			events[2598]();
		}
		public void LS_event2599(){
			events[2599]();
		}
		/// <summary>
		/// This dispatch can be exercised without any scene wiring. Store a callback under 2600,
		/// call LS_event2600 on any instance of the component, and observe the effect. Since the
		/// method only reads the static dictionary, its outcome depends on nothing but the entry
		/// for 2600.
		/// </summary>
		public void LS_event2600(){
			events[2600]();
		}
		public void LS_event2601(){
			events[2601]();
		}
		public void LS_event2602(){
			events[2602]();
		}
		public void LS_event2603(){
			events[2603]();
		}
		public void LS_event2604(){
			events[2604]();
		}
		public void LS_event2605(){
			events[2605]();
		}
		public void LS_event2606(){
			events[2606]();
		}
		public void LS_event2607(){
			events[2607]();
		}
		public void LS_event2608(){
			events[2608]();
		}
		public void LS_event2609(){
			events[2609]();
		}
		public void LS_event2610(){
			events[2610]();
		}
		public void LS_event2611(){
			events[2611]();
		}
		public void LS_event2612(){
			events[2612]();
		}
		public void LS_event2613(){
			events[2613]();
		}
		public void LS_event2614(){
			events[2614]();
		}
		public void LS_event2615(){
			events[2615]();
		}
		public void LS_event2616(){
			events[2616]();
		}
		public void LS_event2617(){
			events[2617]();
		}
		public void LS_event2618(){
			events[2618]();
		}
		public void LS_event2619(){
			events[2619]();
		}
		public void LS_event2620(){
			events[2620]();
		}
		public void LS_event2621(){
			events[2621]();
		}
		public void LS_event2622(){
			events[2622]();
		}
		public void LS_event2623(){
			events[2623]();
		}
		public void LS_event2624(){
			events[2624]();
		}
		public void LS_event2625(){
			events[2625]();
		}
		public void LS_event2626(){
			events[2626]();
		}
		public void LS_event2627(){
			events[2627]();
		}
		public void LS_event2628(){
			events[2628]();
		}
		public void LS_event2629(){
			events[2629]();
		}
		public void LS_event2630(){
			events[2630]();
		}
		public void LS_event2631(){
			events[2631]();
		}
		public void LS_event2632(){
			events[2632]();
		}
		public void LS_event2633(){
			events[2633]();
		}
		public void LS_event2634(){
			events[2634]();
		}
		public void LS_event2635(){
			events[2635]();
		}
		public void LS_event2636(){
			events[2636]();
		}
		public void LS_event2637(){
			events[2637]();
		}
		public void LS_event2638(){
			events[2638]();
		}
		public void LS_event2639(){
			events[2639]();
		}
		/// <summary>
		/// Neither the key 2640 nor the method name reaches the callback. If one handler body is
		/// shared by several keys and must know which key it runs for, the key has to be captured
		/// per registration, for example by storing () =&gt; Handle(2640) under 2640.
		/// </summary>
		public void LS_event2640(){
			events[2640]();
		}
		public void LS_event2641(){
			events[2641]();
		}
		public void LS_event2642(){
			events[2642]();
		}
		public void LS_event2643(){
			events[2643]();
		}
		public void LS_event2644(){
			events[2644]();
		}
		public void LS_event2645(){
			events[2645]();
		}
		public void LS_event2646(){
			events[2646]();
		}
		public void LS_event2647(){
			events[2647]();
		}
		public void LS_event2648(){
			events[2648]();
		}
		public void LS_event2649(){
			events[2649]();
		}
		public void LS_event2650(){
			events[2650]();
		}
		public void LS_event2651(){
			events[2651]();
		}
		public void LS_event2652(){
			events[2652]();
		}
		public void LS_event2653(){
			events[2653]();
		}
		public void LS_event2654(){
			events[2654]();
		}
		public void LS_event2655(){
			events[2655]();
		}
		public void LS_event2656(){
			events[2656]();
		}
		public void LS_event2657(){
			events[2657]();
		}
		public void LS_event2658(){
			events[2658]();
		}
		public void LS_event2659(){
			events[2659]();
		}
		public void LS_event2660(){
			events[2660]();
		}
		public void LS_event2661(){
			events[2661]();
		}
		public void LS_event2662(){
			events[2662]();
		}
		public void LS_event2663(){
			events[2663]();
		}
		public void LS_event2664(){
			events[2664]();
		}
		public void LS_event2665(){
			events[2665]();
		}
		public void LS_event2666(){
			events[2666]();
		}
		public void LS_event2667(){
			events[2667]();
		}
		public void LS_event2668(){
			events[2668]();
		}
		public void LS_event2669(){
			events[2669]();
		}
		public void LS_event2670(){
			events[2670]();
		}
		public void LS_event2671(){
			events[2671]();
		}
		public void LS_event2672(){
			events[2672]();
		}
		public void LS_event2673(){
			events[2673]();
		}
		public void LS_event2674(){
			events[2674]();
		}
		public void LS_event2675(){
			events[2675]();
		}
		public void LS_event2676(){
			events[2676]();
		}
		public void LS_event2677(){
			events[2677]();
		}
		public void LS_event2678(){
			events[2678]();
		}
		public void LS_event2679(){
			events[2679]();
		}
		/// <summary>
		/// The result of a call depends on state outside this object. The same LS_event2680 call
		/// can succeed in one run and throw in another if the registration code took a different
		/// path. When behaviour differs between runs, the contents of events at the time of the
		/// call are what to inspect.
		/// </summary>
		public void LS_event2680(){
			events[2680]();
		}
		public void LS_event2681(){
			events[2681]();
		}
		public void LS_event2682(){
			events[2682]();
		}
		public void LS_event2683(){
			events[2683]();
		}
		public void LS_event2684(){
			events[2684]();
		}
		public void LS_event2685(){
			events[2685]();
		}
		public void LS_event2686(){
			events[2686]();
		}
		public void LS_event2687(){
			events[2687]();
		}
		public void LS_event2688(){
			events[2688]();
		}
		public void LS_event2689(){
			events[2689]();
		}
		public void LS_event2690(){
			events[2690]();
		}
		public void LS_event2691(){
			events[2691]();
		}
		public void LS_event2692(){
			events[2692]();
		}
		public void LS_event2693(){
			events[2693]();
		}
		public void LS_event2694(){
			events[2694]();
		}
		public void LS_event2695(){
			events[2695]();
		}
		public void LS_event2696(){
			events[2696]();
		}
		public void LS_event2697(){
			events[2697]();
		}
		public void LS_event2698(){
			events[2698]();
		}
		public void LS_event2699(){
			events[2699]();
		}
		public void LS_event2700(){
			events[2700]();
		}
		public void LS_event2701(){
			events[2701]();
		}
		public void LS_event2702(){
			events[2702]();
		}
		public void LS_event2703(){
			events[2703]();
		}
		public void LS_event2704(){
			events[2704]();
		}
		public void LS_event2705(){
			events[2705]();
		}
		public void LS_event2706(){
			events[2706]();
		}
		public void LS_event2707(){
			events[2707]();
		}
		public void LS_event2708(){
			events[2708]();
		}
		public void LS_event2709(){
			events[2709]();
		}
		public void LS_event2710(){
			events[2710]();
		}
		public void LS_event2711(){
			events[2711]();
		}
		public void LS_event2712(){
			events[2712]();
		}
		public void LS_event2713(){
			events[2713]();
		}
		public void LS_event2714(){
			events[2714]();
		}
		public void LS_event2715(){
			events[2715]();
		}
		public void LS_event2716(){
			events[2716]();
		}
		public void LS_event2717(){
			events[2717]();
		}
		public void LS_event2718(){
			events[2718]();
		}
		public void LS_event2719(){
			events[2719]();
		}
		/// <summary>
		/// Unhandled exceptions thrown from LS_event2720 travel to the component or system that
		/// called it. This class has no logging of its own, so a failing key is seen only in
		/// whatever that caller does with the exception.
		/// </summary>
		public void LS_event2720(){
			events[2720]();
		}
		public void LS_event2721(){
			events[2721]();
		}
		public void LS_event2722(){
			events[2722]();
		}
		public void LS_event2723(){
			events[2723]();
		}
		public void LS_event2724(){
			events[2724]();
		}
		public void LS_event2725(){
			events[2725]();
		}
		public void LS_event2726(){
			events[2726]();
		}
		public void LS_event2727(){
			events[2727]();
		}
		public void LS_event2728(){
			events[2728]();
		}
		public void LS_event2729(){
			events[2729]();
		}
		public void LS_event2730(){
			events[2730]();
		}
		public void LS_event2731(){
			events[2731]();
		}
		public void LS_event2732(){
			events[2732]();
		}
		public void LS_event2733(){
			events[2733]();
		}
		public void LS_event2734(){
			events[2734]();
		}
		public void LS_event2735(){
			events[2735]();
		}
		public void LS_event2736(){
			events[2736]();
		}
		public void LS_event2737(){
			events[2737]();
		}
		public void LS_event2738(){
			events[2738]();
		}
		public void LS_event2739(){
			events[2739]();
		}
		public void LS_event2740(){
			events[2740]();
		}
		public void LS_event2741(){
			events[2741]();
		}
		public void LS_event2742(){
			events[2742]();
		}
		public void LS_event2743(){
			events[2743]();
		}
		public void LS_event2744(){
			events[2744]();
		}
		public void LS_event2745(){
			events[2745]();
		}
		public void LS_event2746(){
			events[2746]();
		}
		public void LS_event2747(){
			events[2747]();
		}
		public void LS_event2748(){
			events[2748]();
		}
		public void LS_event2749(){
			events[2749]();
		}
		public void LS_event2750(){
			events[2750]();
		}
		public void LS_event2751(){
			events[2751]();
		}
		public void LS_event2752(){
			events[2752]();
		}
		public void LS_event2753(){
			events[2753]();
		}
		public void LS_event2754(){
			events[2754]();
		}
		public void LS_event2755(){
			events[2755]();
		}
		public void LS_event2756(){
			events[2756]();
		}
		public void LS_event2757(){
			events[2757]();
		}
		public void LS_event2758(){
			events[2758]();
		}
		public void LS_event2759(){
			events[2759]();
		}
		/// <summary>
		/// Combining onto a null entry is harmless, because combining with null returns the other
		/// delegate. events[2760] += a on an entry that holds null therefore stores a alone, and
		/// LS_event2760 then runs a without throwing.
		/// </summary>
		public void LS_event2760(){
			events[2760]();
		}
		public void LS_event2761(){
			events[2761]();
		}
		public void LS_event2762(){
			events[2762]();
		}
		public void LS_event2763(){
			events[2763]();
		}
		public void LS_event2764(){
			events[2764]();
		}
		public void LS_event2765(){
			events[2765]();
		}
		public void LS_event2766(){
			events[2766]();
		}
		public void LS_event2767(){
			events[2767]();
		}
		public void LS_event2768(){
			events[2768]();
		}
		public void LS_event2769(){
			events[2769]();
		}
		public void LS_event2770(){
			events[2770]();
		}
		public void LS_event2771(){
			events[2771]();
		}
		public void LS_event2772(){
			events[2772]();
		}
		public void LS_event2773(){
			events[2773]();
		}
		public void LS_event2774(){
			events[2774]();
		}
		public void LS_event2775(){
			events[2775]();
		}
		public void LS_event2776(){
			events[2776]();
		}
		public void LS_event2777(){
			events[2777]();
		}
		public void LS_event2778(){
			events[2778]();
		}
		public void LS_event2779(){
			events[2779]();
		}
		public void LS_event2780(){
			events[2780]();
		}
		public void LS_event2781(){
			events[2781]();
		}
		public void LS_event2782(){
			events[2782]();
		}
		public void LS_event2783(){
			events[2783]();
		}
		public void LS_event2784(){
			events[2784]();
		}
		public void LS_event2785(){
			events[2785]();
		}
		public void LS_event2786(){
			events[2786]();
		}
		public void LS_event2787(){
			events[2787]();
		}
		public void LS_event2788(){
			events[2788]();
		}
		public void LS_event2789(){
			events[2789]();
		}
		public void LS_event2790(){
			events[2790]();
		}
		public void LS_event2791(){
			events[2791]();
		}
		public void LS_event2792(){
			events[2792]();
		}
		public void LS_event2793(){
			events[2793]();
		}
		public void LS_event2794(){
			events[2794]();
		}
		public void LS_event2795(){
			events[2795]();
		}
		public void LS_event2796(){
			events[2796]();
		}
		public void LS_event2797(){
			events[2797]();
		}
		public void LS_event2798(){
			events[2798]();
		}
		public void LS_event2799(){
			events[2799]();
		}
		/// <summary>
		/// A callback can register others. The callback under 2800 can store callbacks for other
		/// keys, so a first call to LS_event2800 can set up what LS_event2801 and later methods
		/// will run. Calls to those methods before that first call find their keys empty and throw.
		/// </summary>
		public void LS_event2800(){
			events[2800]();
		}
		public void LS_event2801(){
			events[2801]();
		}
		public void LS_event2802(){
			events[2802]();
		}
		public void LS_event2803(){
			events[2803]();
		}
		public void LS_event2804(){
			events[2804]();
		}
		public void LS_event2805(){
			events[2805]();
		}
		public void LS_event2806(){
			events[2806]();
		}
		public void LS_event2807(){
			events[2807]();
		}
		public void LS_event2808(){
			events[2808]();
		}
		public void LS_event2809(){
			events[2809]();
		}
		public void LS_event2810(){
			events[2810]();
		}
		public void LS_event2811(){
			events[2811]();
		}
		public void LS_event2812(){
			events[2812]();
		}
		public void LS_event2813(){
			events[2813]();
		}
		public void LS_event2814(){
			events[2814]();
		}
		public void LS_event2815(){
			events[2815]();
		}
		public void LS_event2816(){
			events[2816]();
		}
		public void LS_event2817(){
			events[2817]();
		}
		public void LS_event2818(){
			events[2818]();
		}
		public void LS_event2819(){
			events[2819]();
		}
		public void LS_event2820(){
			events[2820]();
		}
		public void LS_event2821(){
			events[2821]();
		}
		public void LS_event2822(){
			events[2822]();
		}
		public void LS_event2823(){
			events[2823]();
		}
		public void LS_event2824(){
			events[2824]();
		}
		public void LS_event2825(){
			events[2825]();
		}
		public void LS_event2826(){
			events[2826]();
		}
		public void LS_event2827(){
			events[2827]();
		}
		public void LS_event2828(){
			events[2828]();
		}
		public void LS_event2829(){
			events[2829]();
		}
		public void LS_event2830(){
			events[2830]();
		}
		public void LS_event2831(){
			events[2831]();
		}
		public void LS_event2832(){
			events[2832]();
		}
		public void LS_event2833(){
			events[2833]();
		}
		public void LS_event2834(){
			events[2834]();
		}
		public void LS_event2835(){
			events[2835]();
		}
		public void LS_event2836(){
			events[2836]();
		}
		public void LS_event2837(){
			events[2837]();
		}
		public void LS_event2838(){
			events[2838]();
		}
		public void LS_event2839(){
			events[2839]();
		}
		/// <summary>
		/// Between calls, the stored value can be replaced many times with no effect until
		/// LS_event2840 is called. Only the entry present at the moment of the call matters, so
		/// after a quick sequence of assignments to key 2840, the next call runs only the last one.
		/// </summary>
		public void LS_event2840(){
			events[2840]();
		}
		public void LS_event2841(){
			events[2841]();
		}
		public void LS_event2842(){
			events[2842]();
		}
		public void LS_event2843(){
			events[2843]();
		}
		public void LS_event2844(){
			events[2844]();
		}
		public void LS_event2845(){
			events[2845]();
		}
		public void LS_event2846(){
			events[2846]();
		}
		public void LS_event2847(){
			events[2847]();
		}
		public void LS_event2848(){
			events[2848]();
		}
		public void LS_event2849(){
			events[2849]();
		}
		public void LS_event2850(){
			events[2850]();
		}
		public void LS_event2851(){
			events[2851]();
		}
		public void LS_event2852(){
			events[2852]();
		}
		public void LS_event2853(){
			events[2853]();
		}
		public void LS_event2854(){
			events[2854]();
		}
		public void LS_event2855(){
			events[2855]();
		}
		public void LS_event2856(){
			events[2856]();
		}
		public void LS_event2857(){
			events[2857]();
		}
		public void LS_event2858(){
			events[2858]();
		}
		public void LS_event2859(){
			events[2859]();
		}
		public void LS_event2860(){
			events[2860]();
		}
		public void LS_event2861(){
			events[2861]();
		}
		public void LS_event2862(){
			events[2862]();
		}
		public void LS_event2863(){
			events[2863]();
		}
		public void LS_event2864(){
			events[2864]();
		}
		public void LS_event2865(){
			events[2865]();
		}
		public void LS_event2866(){
			events[2866]();
		}
		public void LS_event2867(){
			events[2867]();
		}
		public void LS_event2868(){
			events[2868]();
		}
		public void LS_event2869(){
			events[2869]();
		}
		public void LS_event2870(){
			events[2870]();
		}
		public void LS_event2871(){
			events[2871]();
		}
		public void LS_event2872(){
			events[2872]();
		}
		public void LS_event2873(){
			events[2873]();
		}
		public void LS_event2874(){
			events[2874]();
		}
		public void LS_event2875(){
			events[2875]();
		}
		public void LS_event2876(){
			events[2876]();
		}
		public void LS_event2877(){
			events[2877]();
		}
		public void LS_event2878(){
			events[2878]();
		}
		public void LS_event2879(){
			events[2879]();
		}
		/// <summary>
		/// A callback stored under 2880 may itself assign a new dictionary to events. The method
		/// has already fetched its delegate from the old dictionary, so the current call finishes
		/// unaffected, and the next call to LS_event2880 looks key 2880 up in the new dictionary.
		/// </summary>
		public void LS_event2880(){
			events[2880]();
		}
		public void LS_event2881(){
			events[2881]();
		}
		public void LS_event2882(){
			events[2882]();
		}
		public void LS_event2883(){
			events[2883]();
		}
		public void LS_event2884(){
			events[2884]();
		}
		public void LS_event2885(){
			events[2885]();
		}
		public void LS_event2886(){
			events[2886]();
		}
		public void LS_event2887(){
			events[2887]();
		}
		public void LS_event2888(){
			events[2888]();
		}
		public void LS_event2889(){
			events[2889]();
		}
		public void LS_event2890(){
			events[2890]();
		}
		public void LS_event2891(){
			events[2891]();
		}
		public void LS_event2892(){
			events[2892]();
		}
		public void LS_event2893(){
			events[2893]();
		}
		public void LS_event2894(){
			events[2894]();
		}
		public void LS_event2895(){
			events[2895]();
		}
		public void LS_event2896(){
			events[2896]();
		}
		public void LS_event2897(){
			events[2897]();
		}
		public void LS_event2898(){
			events[2898]();
		}
		public void LS_event2899(){
			events[2899]();
		}
		public void LS_event2900(){
			events[2900]();
		}
		public void LS_event2901(){
			events[2901]();
		}
		public void LS_event2902(){
			events[2902]();
		}
		public void LS_event2903(){
			events[2903]();
		}
		public void LS_event2904(){
			events[2904]();
		}
		public void LS_event2905(){
			events[2905]();
		}
		public void LS_event2906(){
			events[2906]();
		}
		public void LS_event2907(){
			events[2907]();
		}
		public void LS_event2908(){
			events[2908]();
		}
		public void LS_event2909(){
			events[2909]();
		}
		public void LS_event2910(){
			events[2910]();
		}
		public void LS_event2911(){
			events[2911]();
		}
		public void LS_event2912(){
			events[2912]();
		}
		public void LS_event2913(){
			events[2913]();
		}
		public void LS_event2914(){
			events[2914]();
		}
		public void LS_event2915(){
			events[2915]();
		}
		public void LS_event2916(){
			events[2916]();
		}
		public void LS_event2917(){
			events[2917]();
		}
		public void LS_event2918(){
			events[2918]();
		}
		public void LS_event2919(){
			events[2919]();
		}
		/// <summary>
		/// Near the top of the range, the rules are the same as at the bottom: key 2920 is as valid
		/// as 0, and the last method reads 2999. Nothing here tests a key against maxEventCount, so
		/// the bound is kept only by the set of methods that exist.
		/// </summary>
		public void LS_event2920(){
			events[2920]();
		}
		public void LS_event2921(){
			events[2921]();
		}
		public void LS_event2922(){
			events[2922]();
		}
		public void LS_event2923(){
			events[2923]();
		}
		public void LS_event2924(){
			events[2924]();
		}
		public void LS_event2925(){
			events[2925]();
		}
		public void LS_event2926(){
			events[2926]();
		}
		public void LS_event2927(){
			events[2927]();
		}
		public void LS_event2928(){
			events[2928]();
		}
		public void LS_event2929(){
			events[2929]();
		}
		public void LS_event2930(){
			events[2930]();
		}
		public void LS_event2931(){
			events[2931]();
		}
		public void LS_event2932(){
			events[2932]();
		}
		public void LS_event2933(){
			events[2933]();
		}
		public void LS_event2934(){
			events[2934]();
		}
		public void LS_event2935(){
			events[2935]();
		}
		public void LS_event2936(){
			events[2936]();
		}
		public void LS_event2937(){
			events[2937]();
		}
		public void LS_event2938(){
			events[2938]();
		}
		public void LS_event2939(){
			events[2939]();
		}
		public void LS_event2940(){
			events[2940]();
		}
		public void LS_event2941(){
			events[2941]();
		}
		public void LS_event2942(){
			events[2942]();
		}
		public void LS_event2943(){
			events[2943]();
		}
		public void LS_event2944(){
			events[2944]();
		}
		public void LS_event2945(){
			events[2945]();
		}
		public void LS_event2946(){
			events[2946]();
		}
		public void LS_event2947(){
			events[2947]();
		}
		public void LS_event2948(){
			events[2948]();
		}
		public void LS_event2949(){
			events[2949]();
		}
		public void LS_event2950(){
			events[2950]();
		}
		public void LS_event2951(){
			events[2951]();
		}
		public void LS_event2952(){
			events[2952]();
		}
		public void LS_event2953(){
			events[2953]();
		}
		public void LS_event2954(){
			events[2954]();
		}
		public void LS_event2955(){
			events[2955]();
		}
		public void LS_event2956(){
			events[2956]();
		}
		public void LS_event2957(){
			events[2957]();
		}
		public void LS_event2958(){
			events[2958]();
		}
		public void LS_event2959(){
			events[2959]();
		}
		/// <summary>
		/// Keys 2960 to 2999 are the last forty that have methods. A registration scheme that
		/// counts upward from 0 reaches LS_event2960 only after 2960 earlier keys are taken, and if
		/// it counts past 2999, the callbacks it stores have no method at all.
		/// </summary>
		public void LS_event2960(){
			events[2960]();
		}
		public void LS_event2961(){
			events[2961]();
		}
		public void LS_event2962(){
			events[2962]();
		}
		public void LS_event2963(){
			events[2963]();
		}
		public void LS_event2964(){
			events[2964]();
		}
		public void LS_event2965(){
			events[2965]();
		}
		public void LS_event2966(){
			events[2966]();
		}
		public void LS_event2967(){
			events[2967]();
		}
		public void LS_event2968(){
			events[2968]();
		}
		public void LS_event2969(){
			events[2969]();
		}
		public void LS_event2970(){
			events[2970]();
		}
		public void LS_event2971(){
			events[2971]();
		}
		public void LS_event2972(){
			events[2972]();
		}
		public void LS_event2973(){
			events[2973]();
		}
		public void LS_event2974(){
			events[2974]();
		}
		public void LS_event2975(){
			events[2975]();
		}
		public void LS_event2976(){
			events[2976]();
		}
		public void LS_event2977(){
			events[2977]();
		}
		public void LS_event2978(){
			events[2978]();
		}
		public void LS_event2979(){
			events[2979]();
		}
		public void LS_event2980(){
			events[2980]();
		}
		public void LS_event2981(){
			events[2981]();
		}
		public void LS_event2982(){
			events[2982]();
		}
		public void LS_event2983(){
			events[2983]();
		}
		public void LS_event2984(){
			events[2984]();
		}
		public void LS_event2985(){
			events[2985]();
		}
		public void LS_event2986(){
			events[2986]();
		}
		public void LS_event2987(){
			events[2987]();
		}
		public void LS_event2988(){
			events[2988]();
		}
		public void LS_event2989(){
			events[2989]();
		}
		public void LS_event2990(){
			events[2990]();
		}
		public void LS_event2991(){
			events[2991]();
		}
		public void LS_event2992(){
			events[2992]();
		}
		public void LS_event2993(){
			events[2993]();
		}
		public void LS_event2994(){
			events[2994]();
		}
		public void LS_event2995(){
			events[2995]();
		}
		public void LS_event2996(){
			events[2996]();
		}
		public void LS_event2997(){
			events[2997]();
		}
		public void LS_event2998(){
			events[2998]();
		}
		/// <summary>
		/// The highest key with a method, 2999, equals maxEventCount - 1, that is 3000 - 1. Key
		/// 2999 follows the same contract as every other key: a callback must be stored under 2999
		/// before LS_event2999 is called, or the lookup throws KeyNotFoundException.
		/// </summary>
		public void LS_event2999(){
			events[2999]();
		}
	}
}
