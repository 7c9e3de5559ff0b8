/*
 * Walks parts of a parsed script's syntax tree and prints the matching C# text: a doc comment for
 * the main script body, and method headers for functions, constructors and destructors with their
 * parameter lists. Each rule method takes the current node, checks its type with match, steps into
 * its children and across its siblings, and leaves the node after its subtree in retTree_ for the
 * caller to resume from. Printing and variable registration run only while inputState.guessing is
 * zero. During a trial walk guessing is raised, so the same steps only test the tree's shape, and
 * a RecognitionException is rethrown to the trial instead of being reported. Parameter names enter
 * addLocalVar and scoper as a side effect of printing a header.
 */
using System;

using antlr.collections;

public partial class WScriptEmitter : antlr.TreeParser {
	/// <summary>
	/// Accepts a single RUN_WS_PRELUDE node without reading any children, prints a two-line doc
	/// comment, and hands back the node's next sibling through retTree_.
	/// </summary>
	public  void runwsprelude(AST _t) {
		
		AST runwsprelude_AST_in = _t;
		
		try {      // for error handling
			AST tmp17_AST_in = _t;
			// match throws RecognitionException when the node has another type, which skips the
			// printing and lands in the handler below.
			match(_t,RUN_WS_PRELUDE);
			_t = _t.getNextSibling();
			if (0 == inputState.guessing) {
				
						printNewLine("/** This method contains the meat of your script,");
					    printNewLine("    i.e, any statements that are not inside a user defined class or function/procedure. */");
					
			}
		}
		catch (antlr.RecognitionException ex) {
			// Outside a trial walk the error is reported and the bad node is skipped, so the
			// caller can go on. Inside a trial it is rethrown so the enclosing test fails.
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		// retTree_ is how every rule here returns its end position, and callers read it straight
		// after the call.
		retTree_ = _t;
	}
	
	/// <summary>
	/// Dispatches on the node type. A bare ARGDECL goes straight to parameterGroup. A VAR,
	/// FUNCTION_LIT or PROCEDURE_LIT wrapper is passed to dumpHidden, and its first child is then
	/// walked as the group. The wrapper adds nothing else to the output.
	/// </summary>
	public  void formalParameterSection(AST _t) {
		
		AST formalParameterSection_AST_in = _t;
		AST f_l = null;
		AST f_r = null;
		AST p_l = null;
		
		try {      // for error handling
			// A null node becomes ASTNULL, whose type is NULL_TREE_LOOKAHEAD, so Type can be read.
			// Any type other than the four cases ends in NoViableAltException.
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case ARGDECL:
			{
				parameterGroup(_t);
				_t = retTree_;
				break;
			}
			case VAR:
			{
				// __t58 keeps the wrapper so that, after the walk descends into its child, the
				// walk can come back up and move on to the wrapper's sibling.
				AST __t58 = _t;
				f_l = _t==ASTNULL ? null : _t;
				AST f_l_AST_in = _t;
				match(_t,VAR);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing) {
					
										dumpHidden(f_l);
									
				}
				parameterGroup(_t);
				_t = retTree_;
				// Returning to the saved wrapper, rather than using retTree_, skips any further
				// children of the wrapper.
				_t = __t58;
				_t = _t.getNextSibling();
				break;
			}
			case FUNCTION_LIT:
			{
				AST __t59 = _t;
				f_r = _t==ASTNULL ? null : _t;
				AST f_r_AST_in = _t;
				match(_t,FUNCTION_LIT);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing) {
					
										dumpHidden(f_r);
									
				}
				parameterGroup(_t);
				_t = retTree_;
				_t = __t59;
				_t = _t.getNextSibling();
				break;
			}
			case PROCEDURE_LIT:
			{
				AST __t60 = _t;
				p_l = _t==ASTNULL ? null : _t;
				AST p_l_AST_in = _t;
				match(_t,PROCEDURE_LIT);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing) {
					
										dumpHidden(p_l);
									
				}
				parameterGroup(_t);
				_t = retTree_;
				_t = __t60;
				_t = _t.getNextSibling();
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			}
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Prints one ARGDECL as C# parameters, each with its own type. First it trial-walks the
	/// subtree to see whether the type child fits typeIdentifier followed by an IDLIST of IDENTs.
	/// If it does, that branch runs; otherwise the structuredType branch runs. Only a space is
	/// printed after the type walk, so the first name's type text comes from that walk. Each later
	/// name gets ", ", the saved type node and a space. For IDLIST(a, b) the output is: type,
	/// space, a, comma, type, space, b.
	/// </summary>
	public  void parameterGroup(AST _t) {
		
		AST parameterGroup_AST_in = _t;
		AST t_l = null;
		AST I_l = null;
		AST I_r = null;
		AST st_r = null;
		AST I_t_r = null;
		AST I_t = null;
		
		try {      // for error handling
			// Starts false and stays true only if the trial walk below finishes without a
			// RecognitionException.
			bool synPredMatched46 = false;
			// _t is read here without the ASTNULL swap, so a null argument throws
			// NullReferenceException, which the RecognitionException handler does not catch.
			if ((_t.Type==ARGDECL)) {
				AST __t39 = _t;
				synPredMatched46 = true;
				// Raising guessing turns off every print, addLocalVar and scoper call in this walk
				// and in nested rules, and makes their errors rethrow.
				inputState.guessing++;
				try {
					{
					AST __t40 = _t;
					AST tmp22_AST_in = _t;
					match(_t,ARGDECL);
					_t = _t.getFirstChild();
					typeIdentifier(_t);
					_t = retTree_;
					AST __t41 = _t;
					AST tmp23_AST_in = _t;
					match(_t,IDLIST);
					_t = _t.getFirstChild();
					{ // ( ... )*
						for (;;) {
							if (_t == null) _t = ASTNULL;
							// Zero or more IDENTs are taken, so an empty IDLIST also passes the
							// trial.
							if ((_t.Type==IDENT)) {
								AST tmp24_AST_in = _t;
								match(_t,IDENT);
								_t = _t.getNextSibling();
							}
							else {
								break;
							}
							
						}
					} // ( ... )*
					_t = __t41;
					_t = _t.getNextSibling();
					_t = __t40;
					_t = _t.getNextSibling();
					}
				}
				catch (antlr.RecognitionException) {
					synPredMatched46 = false;
				}
				// Moves back to the ARGDECL so the chosen branch walks the same subtree again from
				// its start.
				_t = __t39;
inputState.guessing--;
			}
			if ( synPredMatched46 ) {
				AST __t42 = _t;
				AST tmp25_AST_in = _t;
				match(_t,ARGDECL);
				_t = _t.getFirstChild();
				t_l = _t==ASTNULL ? null : _t;
				typeIdentifier(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					
							print(" ");
						
				}
				AST __t43 = _t;
				I_l = _t==ASTNULL ? null : _t;
				AST I_l_AST_in = _t;
				match(_t,IDLIST);
				_t = _t.getFirstChild();
				{ // ( ... )*
					for (;;) {
						if (_t == null) _t = ASTNULL;
						if ((_t.Type==IDENT)) {
							I_r = _t;
							match(_t,IDENT);
							_t = _t.getNextSibling();
							if (0 == inputState.guessing) {
								
										// Node identity with the IDLIST's first child is true only
										// for the first name, so the separator and the repeated
										// type are left out there.
										if ( !(I_l.getFirstChild()==I_r) ) print(", ");
										if ( !(I_l.getFirstChild()==I_r) ) print(t_l);
										if ( !(I_l.getFirstChild()==I_r) ) print(" ");
										print(I_r);
										// Each name goes to the local-variable list by its text,
										// and to scoper together with its type node.
										addLocalVar(I_r.getText());
										scoper.addVar(I_r, t_l);
									
							}
						}
						else {
							break;
						}
						
					}
				} // ( ... )*
				// Unwinds first to IDLIST and then to ARGDECL, so the next position is the
				// ARGDECL's sibling.
				_t = __t43;
				_t = _t.getNextSibling();
				_t = __t42;
				_t = _t.getNextSibling();
			}
			else if ((_t.Type==ARGDECL)) {
				AST __t49 = _t;
				AST tmp27_AST_in = _t;
				match(_t,ARGDECL);
				_t = _t.getFirstChild();
				st_r = _t==ASTNULL ? null : _t;
				structuredType(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					
							print(" ");
						
				}
				AST __t50 = _t;
				I_t_r = _t==ASTNULL ? null : _t;
				AST I_t_r_AST_in = _t;
				match(_t,IDLIST);
				_t = _t.getFirstChild();
				{ // ( ... )*
					for (;;) {
						if (_t == null) _t = ASTNULL;
						if ((_t.Type==IDENT)) {
							I_t = _t;
							match(_t,IDENT);
							_t = _t.getNextSibling();
							if (0 == inputState.guessing) {
								
										if ( !(I_t_r.getFirstChild()==I_t) ) print(", ");
										if ( !(I_t_r.getFirstChild()==I_t) ) print(st_r);
										if ( !(I_t_r.getFirstChild()==I_t) ) print(" ");
										print(I_t);
										addLocalVar(I_t.getText());
										scoper.addVar(I_t, st_r);
									
							}
						}
						else {
							break;
						}
						
					}
				} // ( ... )*
				_t = __t50;
				_t = _t.getNextSibling();
				_t = __t49;
				_t = _t.getNextSibling();
			}
			else {
				throw new antlr.NoViableAltException(_t);
			}
			
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Prints a C# method header for a FUNCTION_LIT subtree. The name may be qualified as
	/// Class.name or plain. Before the name there can be an optional CLASS, then an optional
	/// VIRTUAL or OVERRIDE, then an optional second VIRTUAL. Output order is printFunctionAccess,
	/// the modifiers, the result type, the name, " (", the parameters and ")".
	/// </summary>
	public  void functionDefinition(AST _t) {
		
		AST functionDefinition_AST_in = _t;
		AST f_l = null;
		AST cls_l = null;
		AST f_r = null;
		AST virt = null;
		AST className = null;
		AST ovrid = null;
		AST fullname = null;
		AST virt2 = null;
		AST cls_r = null;
		AST ovrid_c = null;
		AST virt_c = null;
		AST virt2_c = null;
		AST name_c = null;
		
		try {      // for error handling
			// Trial walk for the qualified form: after the modifiers it needs IDENT, DOT and
			// IDENT. It does not check the result type or the parameters.
			bool synPredMatched70 = false;
			if ((_t.Type==FUNCTION_LIT)) {
				AST __t64 = _t;
				synPredMatched70 = true;
				inputState.guessing++;
				try {
					{
					AST __t65 = _t;
					AST tmp29_AST_in = _t;
					match(_t,FUNCTION_LIT);
					_t = _t.getFirstChild();
					{
					if (_t == null) _t = ASTNULL;
					switch ( _t.Type ) {
					case CLASS:
					{
						AST tmp30_AST_in = _t;
						match(_t,CLASS);
						_t = _t.getNextSibling();
						break;
					}
					case IDENT:
					case VIRTUAL:
					case OVERRIDE:
					{
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(_t);
					}
					}
					}
					{
					if (_t == null) _t = ASTNULL;
					switch ( _t.Type ) {
					case VIRTUAL:
					{
						AST tmp31_AST_in = _t;
						match(_t,VIRTUAL);
						_t = _t.getNextSibling();
						break;
					}
					case OVERRIDE:
					{
						AST tmp32_AST_in = _t;
						match(_t,OVERRIDE);
						_t = _t.getNextSibling();
						break;
					}
					case IDENT:
					{
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(_t);
					}
					}
					}
					{
					if (_t == null) _t = ASTNULL;
					switch ( _t.Type ) {
					case VIRTUAL:
					{
						AST tmp33_AST_in = _t;
						match(_t,VIRTUAL);
						_t = _t.getNextSibling();
						break;
					}
					case IDENT:
					{
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(_t);
					}
					}
					}
					AST tmp34_AST_in = _t;
					match(_t,IDENT);
					_t = _t.getNextSibling();
					AST tmp35_AST_in = _t;
					match(_t,DOT);
					_t = _t.getNextSibling();
					AST tmp36_AST_in = _t;
					match(_t,IDENT);
					_t = _t.getNextSibling();
					_t = __t65;
					_t = _t.getNextSibling();
					}
				}
				catch (antlr.RecognitionException) {
					synPredMatched70 = false;
				}
				_t = __t64;
inputState.guessing--;
			}
			if ( synPredMatched70 ) {
				AST __t71 = _t;
				// Labels hold null instead of ASTNULL, so a non-null label later means that
				// optional node was actually present.
				f_l = _t==ASTNULL ? null : _t;
				AST f_l_AST_in = _t;
				match(_t,FUNCTION_LIT);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing) {
					
										dumpHidden(f_l);
									
				}
				{
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type ) {
				case CLASS:
				{
					cls_l = _t==ASTNULL ? null : _t;
					AST cls_l_AST_in = _t;
					match(_t,CLASS);
					_t = _t.getNextSibling();
					if (0 == inputState.guessing) {
						
											dumpHidden(cls_l);
										
					}
					break;
				}
				case IDENT:
				case VIRTUAL:
				case OVERRIDE:
				{
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				}
				}
				{
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type ) {
				case VIRTUAL:
				{
					virt = _t==ASTNULL ? null : _t;
					AST virt_AST_in = _t;
					match(_t,VIRTUAL);
					_t = _t.getNextSibling();
					break;
				}
				case OVERRIDE:
				{
					ovrid = _t==ASTNULL ? null : _t;
					AST ovrid_AST_in = _t;
					match(_t,OVERRIDE);
					_t = _t.getNextSibling();
					break;
				}
				case IDENT:
				{
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				}
				}
				{
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type ) {
				case VIRTUAL:
				{
					virt2 = _t==ASTNULL ? null : _t;
					AST virt2_AST_in = _t;
					match(_t,VIRTUAL);
					_t = _t.getNextSibling();
					break;
				}
				case IDENT:
				{
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				}
				}
				// For Foo.Bar the class part Foo is matched but not printed. printFunctionAccess
				// and the header both get Bar.
				className = _t==ASTNULL ? null : _t;
				AST className_AST_in = _t;
				match(_t,IDENT);
				_t = _t.getNextSibling();
				AST tmp37_AST_in = _t;
				match(_t,DOT);
				_t = _t.getNextSibling();
				fullname = _t==ASTNULL ? null : _t;
				AST fullname_AST_in = _t;
				match(_t,IDENT);
				_t = _t.getNextSibling();
				if (0 == inputState.guessing) {
					
									printFunctionAccess(fullname.getText());
									if ( cls_l != null) print("static ");
									// Either VIRTUAL position gives a single "virtual ". For
									// OVERRIDE followed by VIRTUAL, ovrid and virt2 are both set,
									// so the output is "virtual override ".
									if ( virt != null || virt2 != null) print("virtual ");
									if ( ovrid != null) print("override ");
								
				}
				// Walked between the modifiers and the name, so the return type comes before the
				// method name, as C# needs.
				resultType(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					
									print(" ");
									print(fullname);
									print(" (");
								
				}
				{
				// After the result type only ARGDECLS or the end of the children is allowed, so a
				// function without parameters prints " ()".
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type ) {
				case ARGDECLS:
				{
					formalParameterList(_t);
					_t = retTree_;
					break;
				}
				case NULL_TREE_LOOKAHEAD:
				{
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				}
				}
				if (0 == inputState.guessing) {
					
								print(")");
							
				}
				// Returns to the FUNCTION_LIT so that its next sibling is the resume point.
				_t = __t71;
				_t = _t.getNextSibling();
			}
			else if ((_t.Type==FUNCTION_LIT)) {
				AST __t74 = _t;
				f_r = _t==ASTNULL ? null : _t;
				AST f_r_AST_in = _t;
				match(_t,FUNCTION_LIT);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing) {
					
										dumpHidden(f_r);
									
				}
				{
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type ) {
				case CLASS:
				{
					cls_r = _t==ASTNULL ? null : _t;
					AST cls_r_AST_in = _t;
					match(_t,CLASS);
					_t = _t.getNextSibling();
					if (0 == inputState.guessing) {
						
											dumpHidden(cls_r);
										
					}
					break;
				}
				case IDENT:
				case VIRTUAL:
				case OVERRIDE:
				{
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				}
				}
				{
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type ) {
				case VIRTUAL:
				{
					virt_c = _t==ASTNULL ? null : _t;
					AST virt_c_AST_in = _t;
					match(_t,VIRTUAL);
					_t = _t.getNextSibling();
					break;
				}
				case OVERRIDE:
				{
					ovrid_c = _t==ASTNULL ? null : _t;
					AST ovrid_c_AST_in = _t;
					match(_t,OVERRIDE);
					_t = _t.getNextSibling();
					break;
				}
				case IDENT:
				{
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				}
				}
				{
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type ) {
				case VIRTUAL:
				{
					virt2_c = _t==ASTNULL ? null : _t;
					AST virt2_c_AST_in = _t;
					match(_t,VIRTUAL);
					_t = _t.getNextSibling();
					break;
				}
				case IDENT:
				{
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				}
				}
				name_c = _t==ASTNULL ? null : _t;
				AST name_c_AST_in = _t;
				match(_t,IDENT);
				_t = _t.getNextSibling();
				if (0 == inputState.guessing) {
					
									printFunctionAccess(name_c.getText());
									if ( cls_r != null) print("static ");
									if ( virt_c != null || virt2_c != null) print("virtual ");
									if ( ovrid_c != null) print("override ");
								
				}
				resultType(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					
									print(" ");
									print(name_c);
									print(" (");
								
				}
				{
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type ) {
				case ARGDECLS:
				{
					formalParameterList(_t);
					_t = retTree_;
					break;
				}
				case NULL_TREE_LOOKAHEAD:
				{
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				}
				}
				if (0 == inputState.guessing) {
					
								print(")");
							
				}
				_t = __t74;
				_t = _t.getNextSibling();
			}
			else {
				// Reached only when the node is not a FUNCTION_LIT at all.
				throw new antlr.NoViableAltException(_t);
			}
			
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Prints a C# constructor header for a CONSTRUCTOR subtree: "public ", the class name, " (",
	/// the optional ARGDECLS and ")". It then walks an optional ARGLIST. The name after the dot
	/// only goes to dumpHidden, so the header uses the class name, as C# constructors need.
	/// </summary>
	public  void constructorDefinition(AST _t) {
		
		AST constructorDefinition_AST_in = _t;
		AST cnstrct = null;
		AST className = null;
		AST cn = null;
		
		try {      // for error handling
			AST __t76 = _t;
			cnstrct = _t==ASTNULL ? null : _t;
			AST cnstrct_AST_in = _t;
			match(_t,CONSTRUCTOR);
			_t = _t.getFirstChild();
			if (0 == inputState.guessing) {
				
								dumpHidden(cnstrct);
								print("public ");
							
			}
			className = _t==ASTNULL ? null : _t;
			AST className_AST_in = _t;
			match(_t,IDENT);
			_t = _t.getNextSibling();
			AST tmp39_AST_in = _t;
			match(_t,DOT);
			_t = _t.getNextSibling();
			if (0 == inputState.guessing) {
				
									print(className);
								
			}
			cn = _t==ASTNULL ? null : _t;
			AST cn_AST_in = _t;
			match(_t,IDENT);
			_t = _t.getNextSibling();
			if (0 == inputState.guessing) {
				
									dumpHidden(cn);
									print(" (");
								
			}
			{
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case ARGDECLS:
			{
				formalParameterList(_t);
				_t = retTree_;
				break;
			}
			// ARGLIST is allowed here too, so a constructor with no declared parameters prints
			// "()" and goes straight on to the argument list.
			case NULL_TREE_LOOKAHEAD:
			case ARGLIST:
			{
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			}
			}
			if (0 == inputState.guessing) {
				
								print(")");
								// printBase is true only while parameterList walks the optional
								// ARGLIST, so that walk can see it.
								displayProcedureBrackets = true;
								printBase = true;
							
			}
			{
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case ARGLIST:
			{
				parameterList(_t);
				_t = retTree_;
				break;
			}
			case NULL_TREE_LOOKAHEAD:
			{
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			}
			}
			if (0 == inputState.guessing) {
				
									print("");
									// printBase is reset to false after the list.
									// displayProcedureBrackets ends up true whether or not an
									// ARGLIST was present.
									printBase = false;
									displayProcedureBrackets = true;
								
			}
			_t = __t76;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks an ARGDECLS through formalParameterList, printing ", " first only when the trial walk
	/// finds an ARGDECL as its first child. So a list that holds a parameter gets a leading comma,
	/// and one without a parameter gets none.
	/// </summary>
	public  void constructorFormalParameterList(AST _t) {
		
		AST constructorFormalParameterList_AST_in = _t;
		
		try {      // for error handling
			bool synPredMatched84 = false;
			if ((_t.Type==ARGDECLS)) {
				AST __t78 = _t;
				synPredMatched84 = true;
				inputState.guessing++;
				try {
					{
					AST __t79 = _t;
					AST tmp41_AST_in = _t;
					match(_t,ARGDECLS);
					_t = _t.getFirstChild();
					AST tmp42_AST_in = _t;
					match(_t,ARGDECL);
					_t = _t.getNextSibling();
					_t = __t79;
					_t = _t.getNextSibling();
					}
				}
				catch (antlr.RecognitionException) {
					// A failed trial means ARGDECLS has no ARGDECL first child, so the second
					// branch walks it without the comma.
					synPredMatched84 = false;
				}
				_t = __t78;
inputState.guessing--;
			}
			if ( synPredMatched84 ) {
				if (0 == inputState.guessing) {
					
								print(", ");
							
				}
				formalParameterList(_t);
				_t = retTree_;
			}
			else if ((_t.Type==ARGDECLS)) {
				formalParameterList(_t);
				_t = retTree_;
			}
			else {
				throw new antlr.NoViableAltException(_t);
			}
			
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Prints a C# destructor header: "public ~ ", the class name, " (", the optional ARGDECLS and
	/// ")". The name after the dot only goes to dumpHidden.
	/// </summary>
	public  void destructorDefinition(AST _t) {
		
		AST destructorDefinition_AST_in = _t;
		AST dstrct = null;
		AST className = null;
		AST name = null;
		
		try {      // for error handling
			AST __t87 = _t;
			dstrct = _t==ASTNULL ? null : _t;
			AST dstrct_AST_in = _t;
			match(_t,DESTRUCTOR);
			_t = _t.getFirstChild();
			if (0 == inputState.guessing) {
				
								dumpHidden(dstrct);
								print("public ~ ");
							
			}
			className = _t==ASTNULL ? null : _t;
			AST className_AST_in = _t;
			match(_t,IDENT);
			_t = _t.getNextSibling();
			AST tmp43_AST_in = _t;
			match(_t,DOT);
			_t = _t.getNextSibling();
			if (0 == inputState.guessing) {
				
									print(className);
								
			}
			name = _t==ASTNULL ? null : _t;
			AST name_AST_in = _t;
			match(_t,IDENT);
			_t = _t.getNextSibling();
			if (0 == inputState.guessing) {
				
									dumpHidden(name);
									print(" (");
								
			}
			{
			// Only ARGDECLS or the end of the children may follow the name. Any other node raises
			// NoViableAltException, which the handler reports.
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case ARGDECLS:
			{
				formalParameterList(_t);
				_t = retTree_;
				break;
			}
			case NULL_TREE_LOOKAHEAD:
			{
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			}
			}
			if (0 == inputState.guessing) {
				
								print(")");
							
			}
			_t = __t87;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Display names indexed by token type number, so entries must stay in token-type order. Index
	/// 3 is NULL_TREE_LOOKAHEAD, the type that ASTNULL carries.
	/// </summary>
	public static readonly string[] tokenNames_ = new string[] {
		@"""<0>""",
		@"""EOF""",
		@"""<2>""",
		@"""NULL_TREE_LOOKAHEAD""",
		@"""BLOCK""",
		@"""IDLIST""",
		@"""ELIST""",
		@"""CLASSMEMBERS""",
		@"""FUNC_CALL""",
		@"""PROC_CALL""",
		@"""INSTANTIATION_CALL""",
		@"""SCALARTYPE""",
		@"""TYPELIST""",
		@"""VARIANT_TAG""",
		@"""VARIANT_TAG_NO_ID""",
		@"""VARIANT_CASE""",
		@"""CONSTLIST""",
		@"""CONSTLISTRANGE""",
		@"""CASE_RANGE_ELEMENTS""",
		@"""FIELDLIST""",
		@"""ARGDECLS""",
		@"""ARGDECL""",
		@"""ARGLIST""",
		@"""VARDECL""",
		@"""INLINE_VARDECL""",
		@"""TYPEDECL""",
		@"""CLASSDECLS""",
		@"""CLASSDECL""",
		@"""PLACEHOLDER""",
		@"""COMMENTNODE""",
		@"""PROPERTYDECL""",
		@"""PROPERTYREADVAR""",
		@"""PROPERTYWRITEVAR""",
		@"""PRIVATEDECL""",
		@"""PROTECTEDDECL""",
		@"""PUBLICDECL""",
		@"""FIELD""",
		@"""WS_CONSTANT""",
		@"""program""",
		@"""UPLUS""",
		@"""UMINUS""",
		@"""EMPTYSTATEMENT""",
		@"""SCRIPT_INIT""",
		@"""SCRIPT_ENTRY_POINT""",
		@"""NEW""",
		@"""CS_IMPORT""",
		@"""CS_IMPORTS""",
		@"""RUN_WS_PRELUDE""",
		@"""VAR2""",
		@"""MULTIASSIGN""",
		@"""CS_INCLUDE""",
		@"""SET_OPTVAR""",
		@"""IDENT""",
		@"""COMMENT_SL""",
		@"""COMMENT_ML1""",
		@"""COMMENT_ML2""",
		@"""SEMI""",
		@"""COLON""",
		@"""ASSIGN""",
		@"""DOT""",
		@"""AT""",
		@"""LBRACK""",
		@"""COMMA""",
		@"""RBRACK""",
		@"""LBRACK2""",
		@"""RBRACK2""",
		@"""POINTER""",
		@"""LPAREN""",
		@"""RPAREN""",
		@"""EQUAL""",
		@"""NOT_EQUAL""",
		@"""LESST""",
		@"""LE""",
		@"""GE""",
		@"""GT""",
		@"""in""",
		@"""as""",
		@"""PLUS""",
		@"""MINUS""",
		@"""or""",
		@"""STAR""",
		@"""SLASH""",
		@"""div""",
		@"""mod""",
		@"""and""",
		@"""not""",
		@"""nil""",
		@"""DOTDOT""",
		@"""inherited""",
		@"""goto""",
		@"""raise""",
		@"""exit""",
		@"""abort""",
		@"""begin""",
		@"""end""",
		@"""try""",
		@"""except""",
		@"""if""",
		@"""then""",
		@"""else""",
		@"""case""",
		@"""of""",
		@"""while""",
		@"""do""",
		@"""repeat""",
		@"""until""",
		@"""for""",
		@"""to""",
		@"""downto""",
		@"""with""",
		@"""const""",
		@"""NUM_INT""",
		@"""NUM_REAL""",
		@"""STRING_LITERAL""",
		@"""chr""",
		@"""POUND""",
		@"""type""",
		@"""class""",
		@"""char""",
		@"""bool""",
		@"""integer""",
		@"""real""",
		@"""string""",
		@"""packed""",
		@"""array""",
		@"""record""",
		@"""SET""",
		@"""private""",
		@"""protected""",
		@"""public""",
		@"""property""",
		@"""read""",
		@"""write""",
		@"""var""",
		@"""procedure""",
		@"""virtual""",
		@"""override""",
		@"""function""",
		@"""constructor""",
		@"""destructor""",
		@"""ws_label""",
		@"""METHOD""",
		@"""ADDSUBOR""",
		@"""ASSIGNEQUAL""",
		@"""SIGN""",
		@"""FUNC""",
		@"""NODE_NOT_EMIT""",
		@"""MYASTVAR""",
		@"""LF""",
		@"""unit""",
		@"""interface""",
		@"""uses""",
		@"""implementation""",
		@"""LCURLY""",
		@"""RCURLY""",
		@"""WS""",
		@"""INVALID_CHAR""",
		@"""INCLUDE""",
		@"""EXPONENT"""
	};
	
	/// <summary>
	/// Sets of token types. Type t is a member when bit t % 64 of word t / 64 is set, and each set
	/// is fixed once the class is loaded.
	/// </summary>
	public static readonly antlr.collections.impl.BitSet tokenSet_0_ = new antlr.collections.impl.BitSet(new long[] {0x0L, 0x0L, 0xe40L, 0x0L, 0x0L, 0x0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_1_ = new antlr.collections.impl.BitSet(new long[] {1134695999866880L, 2310416977585242112L, 3680L, 0L, 0L, 0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_2_ = new antlr.collections.impl.BitSet(new long[] {436583082309455376L, 2310458014085152768L, 3680L, 0L, 0L, 0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_3_ = new antlr.collections.impl.BitSet(new long[] {291051722988586496L, 234881024L, 0L, 0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_4_ = new antlr.collections.impl.BitSet(new long[] {4039728865751334912L, 13L, 0L, 0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_5_ = new antlr.collections.impl.BitSet(new long[] {4039730652457731584L, 4613797080761106413L, 0L, 0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_6_ = new antlr.collections.impl.BitSet(new long[] {4039730652457731584L, 4613797080769495021L, 0L, 0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_7_ = new antlr.collections.impl.BitSet(new long[] {4503599627370496L, 558446353793941504L, 0L, 0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_8_ = new antlr.collections.impl.BitSet(new long[] {436207616L, 2305843009213693952L, 0L, 0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_9_ = new antlr.collections.impl.BitSet(new long[] {0x200000L, 0x0L, 0x260L, 0x0L, 0x0L, 0x0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_10_ = new antlr.collections.impl.BitSet(new long[] {0x200008L, 0x0L, 0x260L, 0x0L, 0x0L, 0x0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_11_ = new antlr.collections.impl.BitSet(new long[] {0x40800000L, 0x0L, 0xe40L, 0x0L, 0x0L, 0x0L});
	public static readonly antlr.collections.impl.BitSet tokenSet_12_ = new antlr.collections.impl.BitSet(new long[] {4503599627370496L, 9205357638353682436L, 0L, 0L});
}
