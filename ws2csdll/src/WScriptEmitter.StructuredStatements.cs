	/*
	 * Translates the structured statements and declaration sections of a parsed script tree into
	 * C# text: if, case, while, repeat and for statements, case constants and ranges, and the
	 * const, type, var, entry-point and routine sections. Most methods take a subtree in _t, match
	 * its root token, walk its children in order by calling other tree-walking methods, and then
	 * hand the root's next sibling back through retTree_, which a caller reads right after each
	 * call to continue the walk. Output goes through print, WriteLine and dumpHidden only when
	 * inputState.guessing is zero, so speculative walks emit nothing. The case methods share
	 * caseVar, caseRangePrinted and tabs: caseStatement sets them before its elements are walked,
	 * and caseRange reads caseVar to rebuild each range as a pair of comparisons.
	 */
	using System;
	using antlr.collections;

public 	partial class WScriptEmitter : antlr.TreeParser       
 {
	
/// <summary>
/// Emits "if (", the condition, ") " and the then-statement, followed by an optional else-part,
/// giving roughly "if (cond) stmt1 else stmt2". The first child is read by expression, and each
/// later child is read by statement from wherever the previous call left retTree_.
/// </summary>
public void ifStatement(antlr.collections.AST _t) {
		
		antlr.collections.AST ifStatement_AST_in = _t;
		antlr.collections.AST h = null;
		
		try {      // for error handling
						
			// The IF node is kept so that, once its children are consumed, the walk can resume at
			// its next sibling no matter where the child calls stopped.
			AST __t52 = _t;
			// ASTNULL is the library's placeholder for a missing node, and it is turned into null
			// before being passed to dumpHidden.
			h = _t==ASTNULL ? null :_t;
			match(_t,IF);
			_t = _t.getFirstChild();
			// Text is written only when not guessing, so a speculative pass over the same nodes
			// leaves the output unchanged.
			if ( 0 == inputState.guessing )
			{
				
				dumpHidden(h);
				print("if (");
				
			}
			expression(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing )
			{
				print(") ");
			}
			statement(_t);
			_t = retTree_;
			{
				// A third child is the else branch. Running out of children makes _t null, which
				// is mapped to ASTNULL whose type is NULL_TREE_LOOKAHEAD, meaning there is no
				// else. Any other node type that does not start a statement aborts with
				// NoViableAltException.
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type ) {
				case BLOCK:
				case PROC_CALL:
				case INSTANTIATION_CALL:
				case SCALARTYPE:
				case PLACEHOLDER:
				case EMPTYSTATEMENT:
				case SCRIPT_INIT:
				case SCRIPT_ENTRY_POINT:
				case VAR2:
				case MULTIASSIGN:
				case CS_INCLUDE:
				case SET_OPTVAR:
				case COLON:
				case ASSIGN:
				case GOTO:
				case RAISE:
				case RETURNSTATEMENT:
				case TRY_LIT:
				case IF:
				case CASE:
				case WHILE:
				case REPEAT:
				case FOR:
				case WITH:
				case CONST:
				case TYPE:
				case RECORD:
				case VAR:
				case PROCEDURE_LIT:
				case FUNCTION_LIT:
				case CONSTRUCTOR:
				case DESTRUCTOR:
				{
					if ( 0 == inputState.guessing )
					{
						print("else ");
					}
					statement(_t);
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
			// Restoring the saved root and stepping to its sibling makes retTree_ point past the
			// whole IF subtree.
			_t = __t52;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			// This recovery pattern is repeated in every method here. Outside guessing, the error
			// is reported and the walk skips the node where it failed, which may be a child rather
			// than the root. While guessing, the exception is rethrown so the speculative attempt
			// fails as a whole.
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		// Callers read this field immediately after the call to get the node that follows this
		// subtree.
		retTree_ = _t;
	}
	
	/// <summary>
	/// Turns a CASE node into a C# switch. It emits the selector expression and one case label
	/// group per COLON child, then a default section. That section holds the range tests as an
	/// if/else chain, followed by the optional else-block. For selector x, a list element 1: a, a
	/// range 3..5: b and an else-part c, the output is switch (x) { case 1: a break; default: if
	/// (range test) { b } else c break; }.
	/// </summary>
	public void caseStatement(antlr.collections.AST _t) {
		
		antlr.collections.AST caseStatement_AST_in = _t;
		antlr.collections.AST h = null;
		antlr.collections.AST v = null;
		
		try {      // for error handling
						
			AST __t76 = _t;
			h = _t==ASTNULL ? null :_t;
			match(_t,CASE);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				
				dumpHidden(h);
				print("switch (");
				
			}
			// The selector node is captured before expression consumes it and is stored in
			// caseVar, so caseRange can print it again inside each range comparison.
			v = (_t == ASTNULL) ? null : _t;
			expression(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing )
			{
				
				// tabs is raised here and again at default, then lowered once before the final
				// break and once before the closing brace, so the two increments and two
				// decrements balance.
				tabs++;
				caseVar = v;
				WriteLine(") {");
				
			}
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					// COLON children are plain label groups. The loop stops at the first child of
					// another type, so all label groups must come before the range elements.
					if ((_t.Type==COLON))
					{
						caseListElement(_t);
						_t = retTree_;
					}
					else
					{
						goto _loop78;
					}
					
				}
				_loop78:;
			}    // ( ... )*
			if ( 0 == inputState.guessing )
			{
				
				tabs++;
				WriteLine("default: ");
				// Clearing the flag here means a value left by an earlier case statement cannot
				// add an else prefix to this statement's else-block.
				caseRangePrinted = false;
				
			}
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					// Each CASE_RANGE_ELEMENTS child emits an if chain, and caseRangeElements sets
					// caseRangePrinted when it has printed a first if.
					if ((_t.Type==CASE_RANGE_ELEMENTS))
					{
						caseRangeElements(_t);
						_t = retTree_;
					}
					else
					{
						goto _loop80;
					}
					
				}
				_loop80:;
			}    // ( ... )*
			{
				if (_t == null) _t = ASTNULL;
				// A trailing BLOCK is the else-part. It is prefixed with else only if an if was
				// printed, so it joins the range chain. With no ranges it runs unconditionally
				// under default.
				switch ( _t.Type )
				{
				case BLOCK:
				{
					if ( 0 == inputState.guessing )
					{
						if (caseRangePrinted) print("else ");
					}
					statements(_t);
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
			if ( 0 == inputState.guessing )
			{
				
				// This single break closes the default section whether or not it holds any range
				// or else code.
				tabs--;
				WriteLine("break;");
				caseRangePrinted = false;
				
			}
			if ( 0 == inputState.guessing )
			{
				
				tabs--;
				WriteLine("");
				print("}");
				// caseVar is cleared once the switch is closed, so it holds a selector only while
				// a case statement's children are being walked.
				caseVar = null;
				
			}
			_t = __t76;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Emits one group of C# case labels that share a statement. For constants 1 and 2 and
	/// statement a, it prints case 1: and case 2: on separate lines, then the statement and break;.
	/// The COLON node's first child is the CONSTLIST holding the labels, and its second child is
	/// the statement.
	/// </summary>
	public void caseListElement(antlr.collections.AST _t) {
		
		antlr.collections.AST caseListElement_AST_in = _t;
		antlr.collections.AST hc = null;
		antlr.collections.AST h = null;
		antlr.collections.AST h2 = null;
		
		try {      // for error handling
						
			AST __t83 = _t;
			hc = _t==ASTNULL ? null :_t;
			match(_t,COLON);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				dumpHidden(hc);
			}
			AST __t85 = _t;
			h = _t==ASTNULL ? null :_t;
			match(_t,CONSTLIST);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				
				dumpHidden(h);
				print("case ");
				
			}
			constant(_t);
			_t = retTree_;
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					// tokenSet_6_ decides whether another label follows. Each further label closes
					// the previous one with a colon and starts a new case line.
					if ((tokenSet_6_.member(_t.Type)))
					{
						if ( 0 == inputState.guessing )
						{
							
							WriteLine(":");
							print("case ");
							
						}
						{
							if (_t == null) _t = ASTNULL;
							// The node types listed here start a constant and consume nothing in
							// this switch. Only DOTDOT is consumed, as a separator, before the
							// next constant is printed.
							switch ( _t.Type )
							{
							case PROC_CALL:
							case INSTANTIATION_CALL:
							case WS_CONSTANT:
							case UPLUS:
							case UMINUS:
							case IDENT:
							case DOT:
							case AT:
							case LBRACK:
							case LBRACK2:
							case POINTER:
							case LPAREN:
							case EQUAL:
							case NOT_EQUAL:
							case LESST:
							case LE:
							case GE:
							case GT:
							case IN:
							case AS:
							case PLUS:
							case MINUS:
							case OR:
							case STAR:
							case SLASH:
							case DIV:
							case MOD:
							case AND:
							case NOT:
							case NIL:
							case NUM_INT:
							case NUM_REAL:
							case STRING_LITERAL:
							case CHR:
							case SET:
							{
								break;
							}
							case DOTDOT:
							{
								h2 = _t;
								match(_t,DOTDOT);
								_t = _t.getNextSibling();
								if ( 0 == inputState.guessing )
								{
									
									dumpHidden(h2);
									// A range inside a label list is not rewritten. The marker
									// comment is printed with .. after it and the next constant
									// follows, so the label keeps both bounds and is flagged for
									// manual conversion.
									print("/**WSCONVERSION TODO: .. Range in case statements not allowed in c#, convert to if statements! */  ..");
									
								}
								break;
							}
							default:
							{
								throw new antlr.NoViableAltException(_t);
							}
							}
						}
						constant(_t);
						_t = retTree_;
					}
					else
					{
						goto _loop89;
					}
					
				}
				_loop89:;
			}    // ( ... )*
			// Returning to the CONSTLIST node and taking its sibling moves on to the statement
			// that the labels select.
			_t = __t85;
			_t = _t.getNextSibling();
			if ( 0 == inputState.guessing )
			{
				
				tabs++;
				WriteLine(":");
				
			}
			statement(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing )
			{
				
				tabs--;
				WriteLine("break;");
				
			}
			_t = __t83;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Emits the range tests of one CASE_RANGE_ELEMENTS node as an if/else-if chain. The first
	/// COLON child is printed as a bare if and each later one gets an else prefix, giving if (...)
	/// {...} else if (...) {...}. An empty node prints nothing and leaves caseRangePrinted
	/// untouched.
	/// </summary>
	public void caseRangeElements(antlr.collections.AST _t) {
		
		antlr.collections.AST caseRangeElements_AST_in = _t;
		
		try {      // for error handling
						
			AST __t103 = _t;
			antlr.collections.AST tmp42_AST_in = _t;
			match(_t,CASE_RANGE_ELEMENTS);
			_t = _t.getFirstChild();
			{
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type )
				{
				case COLON:
				{
					caseRangeElement(_t);
					_t = retTree_;
					if ( 0 == inputState.guessing )
					{
						// The flag is set only when a first range element was handled, so
						// caseStatement knows it may attach its else-block to this chain.
						caseRangePrinted = true;
					}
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
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if ((_t.Type==COLON))
					{
						if ( 0 == inputState.guessing )
						{
							print("else ");
						}
						caseRangeElement(_t);
						_t = retTree_;
					}
					else
					{
						goto _loop107;
					}
					
				}
				_loop107:;
			}    // ( ... )*
			_t = __t103;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Prints one constant of a label or constant list and advances past it. Numbers and
	/// identifiers are printed as they stand. A PLUS or MINUS node prints the operator node and
	/// then its single number or identifier child, so MINUS over NUM_INT 5 prints the operator
	/// followed by 5. Any other type in tokenSet_5_ is passed to expression, and anything else
	/// raises NoViableAltException.
	/// </summary>
	public void constant(antlr.collections.AST _t) {
		
		antlr.collections.AST constant_AST_in = _t;
		antlr.collections.AST id = null;
		antlr.collections.AST rd = null;
		antlr.collections.AST r = null;
		antlr.collections.AST ip = null;
		antlr.collections.AST rs = null;
		antlr.collections.AST t1 = null;
		antlr.collections.AST ri = null;
		antlr.collections.AST idi = null;
		antlr.collections.AST t2 = null;
		antlr.collections.AST t3 = null;
		antlr.collections.AST t4 = null;
		antlr.collections.AST t5 = null;
		antlr.collections.AST ch = null;
		antlr.collections.AST ws = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case NUM_INT:
			{
				id = _t;
				match(_t,NUM_INT);
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing )
				{
					print(id);
				}
				break;
			}
			case NUM_REAL:
			{
				rd = _t;
				match(_t,NUM_REAL);
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing )
				{
					print(rd);
				}
				break;
			}
			case PLUS:
			{
				// Unlike the leaf cases, the signed forms descend into the operator node and must
				// return to it afterwards to reach its sibling.
				AST __t91 = _t;
				r = _t==ASTNULL ? null :_t;
				match(_t,PLUS);
				_t = _t.getFirstChild();
				if ( 0 == inputState.guessing )
				{
					print(r);
				}
				{
					if (_t == null) _t = ASTNULL;
					switch ( _t.Type )
					{
					case NUM_INT:
					{
						ip = _t;
						match(_t,NUM_INT);
						_t = _t.getNextSibling();
						if ( 0 == inputState.guessing )
						{
							print(ip);
						}
						break;
					}
					case NUM_REAL:
					{
						rs = _t;
						match(_t,NUM_REAL);
						_t = _t.getNextSibling();
						if ( 0 == inputState.guessing )
						{
							print(rs);
						}
						break;
					}
					case IDENT:
					{
						t1 = _t;
						match(_t,IDENT);
						_t = _t.getNextSibling();
						if ( 0 == inputState.guessing )
						{
							print(t1);
						}
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(_t);
					}
					}
				}
				_t = __t91;
				_t = _t.getNextSibling();
				break;
			}
			case MINUS:
			{
				AST __t93 = _t;
				ri = _t==ASTNULL ? null :_t;
				match(_t,MINUS);
				_t = _t.getFirstChild();
				if ( 0 == inputState.guessing )
				{
					print(ri);
				}
				{
					if (_t == null) _t = ASTNULL;
					switch ( _t.Type )
					{
					case NUM_INT:
					{
						idi = _t;
						match(_t,NUM_INT);
						_t = _t.getNextSibling();
						if ( 0 == inputState.guessing )
						{
							print(idi);
						}
						break;
					}
					case NUM_REAL:
					{
						t2 = _t;
						match(_t,NUM_REAL);
						_t = _t.getNextSibling();
						if ( 0 == inputState.guessing )
						{
							print(t2);
						}
						break;
					}
					case IDENT:
					{
						t3 = _t;
						match(_t,IDENT);
						_t = _t.getNextSibling();
						if ( 0 == inputState.guessing )
						{
							print(t3);
						}
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(_t);
					}
					}
				}
				_t = __t93;
				_t = _t.getNextSibling();
				break;
			}
			case IDENT:
			{
				t4 = _t;
				match(_t,IDENT);
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing )
				{
					print(t4);
				}
				break;
			}
			case STRING_LITERAL:
			{
				t5 = _t;
				match(_t,STRING_LITERAL);
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing )
				{
					
					// The literal is wrapped in double quotes and its text is passed through
					// printEscaped, so the surrounding quotes come from here and not from the
					// token text.
					print("\"");
					printEscaped(t5);
					print("\"");
					
				}
				break;
			}
			case CHR:
			{
				ch = _t;
				match(_t,CHR);
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing )
				{
					
					// CHR is matched as a leaf, and its argument is the next sibling, which
					// expression consumes, so the output is Chr( argument ).
					dumpHidden(ch);
					print("Chr(");
					
				}
				expression(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing )
				{
					print(")");
				}
				break;
			}
			case WS_CONSTANT:
			{
				ws = _t;
				match(_t,WS_CONSTANT);
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing )
				{
					
					// The comparison is by string value. Text exactly equal to 13 becomes the
					// quoted C# literal \n, and any other text becomes WL_ followed by the
					// upper-cased text, so abc prints WL_ABC. Here dumpHidden runs after the value
					// instead of before it.
					if (ws.getText() == "13")
					print("\"\\n\"");
					else
					print("WL_" + ws.getText().ToUpper());
					dumpHidden(ws);
					
				}
				break;
			}
			default:
			{
				// Types not matched above but present in tokenSet_5_ are printed as general
				// expressions.
				if (tokenSet_5_.member(_t.Type))
				{
					expression(_t);
					_t = retTree_;
				}
				else
				{
					throw new antlr.NoViableAltException(_t);
				}
				break;
			}
			}
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Prints the constants under a CONSTLIST node separated by commas with no spaces, such as
	/// 1,2,3. At least one constant is read, and the loop continues while the next child's type is
	/// in tokenSet_5_.
	/// </summary>
	public void constList(antlr.collections.AST _t) {
		
		antlr.collections.AST constList_AST_in = _t;
		antlr.collections.AST h = null;
		
		try {      // for error handling
						
			AST __t125 = _t;
			h = _t==ASTNULL ? null :_t;
			match(_t,CONSTLIST);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				
				dumpHidden(h);
				
			}
			constant(_t);
			_t = retTree_;
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if ((tokenSet_5_.member(_t.Type)))
					{
						if ( 0 == inputState.guessing )
						{
							
							print(",");
							
						}
						constant(_t);
						_t = retTree_;
					}
					else
					{
						goto _loop128;
					}
					
				}
				_loop128:;
			}    // ( ... )*
			_t = __t125;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	public void caseRangeElement(antlr.collections.AST _t) {
		
		antlr.collections.AST caseRangeElement_AST_in = _t;
		antlr.collections.AST h2 = null;
		
		try {      // for error handling
						
			AST __t128 = _t;
			h2 = _t==ASTNULL ? null :_t;
			match(_t,COLON);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				dumpHidden(h2);
			}
			AST __t130 = _t;
			antlr.collections.AST tmp67_AST_in = _t;
			match(_t,CONSTLISTRANGE);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				
				print("if  (");
				
			}
			caseRange(_t);
			_t = retTree_;
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					// Further ranges under the same CONSTLISTRANGE are joined with ||, so any one
					// matching range selects the statement.
					if ((_t.Type==DOTDOT))
					{
						if ( 0 == inputState.guessing )
						{
							
							print(") || ");
							
						}
						caseRange(_t);
						_t = retTree_;
					}
					else
					{
						goto _loop134;
					}
					
				}
				_loop134:;
			}    // ( ... )*
			if ( 0 == inputState.guessing )
			{
				print(")");
			}
			_t = __t130;
			_t = _t.getNextSibling();
			if ( 0 == inputState.guessing )
			{
				
				tabs++;
				WriteLine(") {");
				
			}
			statement(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing )
			{
				
				tabs--;
				WriteLine("");
				WriteLine("}");
				
			}
			_t = __t128;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	public void caseRange(antlr.collections.AST _t) {
		
		antlr.collections.AST caseRange_AST_in = _t;
		antlr.collections.AST h3 = null;
		antlr.collections.AST leftConstant = null;
		antlr.collections.AST rightConstant = null;
		
		try {      // for error handling
						
			AST __t138 = _t;
			h3 = _t==ASTNULL ? null :_t;
			match(_t,DOTDOT);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				
				print("/**");
				dumpHidden(h3);
				
			}
			leftConstant = (_t == ASTNULL) ? null : _t;
			constant(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing )
			{
				print("..");
			}
			rightConstant = (_t == ASTNULL) ? null : _t;
			constant(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing )
			{
					
				print("*/ ( ");
				// caseVar must already hold the selector set by caseStatement. These expression
				// calls overwrite retTree_, which does not disturb the walk because _t is reset
				// from the saved DOTDOT node right afterwards.
				expression(caseVar);
				print(" >= ");
				expression(leftConstant);
				print(" && ");
				expression(caseVar);
				print(" <= ");
				expression(rightConstant);			
			}
			_t = __t138;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Emits while( condition ) followed by the body statement. No braces are added here, so the
	/// body text is whatever statement prints.
	/// </summary>
	public void whileStatement(antlr.collections.AST _t) {
		
		antlr.collections.AST whileStatement_AST_in = _t;
		antlr.collections.AST wd = null;
		
		try {      // for error handling
						
			AST __t145 = _t;
			wd = _t==ASTNULL ? null :_t;
			match(_t,WHILE);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				
				dumpHidden(wd);
				print("while( ");
				
			}
			expression(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing )
			{
				print(") ");
			}
			statement(_t);
			_t = retTree_;
			_t = __t145;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Emits a C# do-while: do, the body statements, then while (!( condition ));. The condition is
	/// printed negated because the C# loop repeats while its test is true, and the body still runs
	/// at least once.
	/// </summary>
	public void repeatStatement(antlr.collections.AST _t) {
		
		antlr.collections.AST repeatStatement_AST_in = _t;
		antlr.collections.AST rd = null;
		
		try {      // for error handling
						
			AST __t147 = _t;
			rd = _t==ASTNULL ? null :_t;
			match(_t,REPEAT);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				
				dumpHidden(rd);
				print(" do ");
				
			}
			statements(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing )
			{
				print(" while (!(");
			}
			expression(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing )
			{
				print("));");
			}
			_t = __t147;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Builds a C# for header from TO or DOWNTO children. A TO over variable i, initial value 1 and
	/// final value 10 gives for (i = 1; i &lt;= 10; i++), and DOWNTO gives &gt;= and -- instead.
	/// The body statement comes after the header. At least one TO or DOWNTO child is required, and
	/// the loop stops at the first child of another type, which is the body.
	/// </summary>
	public void forStatement(antlr.collections.AST _t) {
		
		antlr.collections.AST forStatement_AST_in = _t;
		antlr.collections.AST h = null;
		antlr.collections.AST th = null;
		antlr.collections.AST dh = null;
		
		try {      // for error handling
						
			AST __t151 = _t;
			h = _t==ASTNULL ? null :_t;
			match(_t,FOR);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				
				dumpHidden(h);
				print("for (");
				
			}
			{
				int _cnt153 = 0;
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					switch ( _t.Type )
					{
					case TO:
					{
						th = _t;
						AST __t157 = _t;
						match(_t,TO);
						_t = _t.getFirstChild();
						// variable is called three times, each from where the last call stopped,
						// so the TO subtree is walked as variable, initial value, variable, final
						// value, variable.
						variable(_t);
						_t = retTree_;
						if ( 0 == inputState.guessing )
						{
							print(" = ");
						}
						initialValue(_t);
						_t = retTree_;
						if ( 0 == inputState.guessing )
						{
							print("; ");
						}
						variable(_t);
						_t = retTree_;
						if ( 0 == inputState.guessing )
						{
							print(" <= ");
						}
						finalValue(_t);
						_t = retTree_;
						if ( 0 == inputState.guessing )
						{
							print("; ");
						}
						variable(_t);
						_t = retTree_;
						if ( 0 == inputState.guessing )
						{
							print("++");
						}
						_t = __t157;
						_t = _t.getNextSibling();
						break;
					}
					case DOWNTO:
					{
						dh = _t;
						AST __t158 = _t;
						match(_t,DOWNTO);
						_t = _t.getFirstChild();
						variable(_t);
						_t = retTree_;
						if ( 0 == inputState.guessing )
						{
							print(" = ");
						}
						initialValue(_t);
						_t = retTree_;
						if ( 0 == inputState.guessing )
						{
							print("; ");
						}
						variable(_t);
						_t = retTree_;
						if ( 0 == inputState.guessing )
						{
							print(" >= ");
						}
						finalValue(_t);
						_t = retTree_;
						if ( 0 == inputState.guessing )
						{
							print("; ");
						}
						variable(_t);
						_t = retTree_;
						if ( 0 == inputState.guessing )
						{
							print("--");
						}
						_t = __t158;
						_t = _t.getNextSibling();
						break;
					}
					default:
					{
						// The loop may end here only after at least one TO or DOWNTO child was
						// handled, otherwise NoViableAltException is raised.
						if (_cnt153 >= 1) { goto _loop153; } else { throw new antlr.NoViableAltException(_t);}
					}
					}
					_cnt153++;
				}
				_loop153:;
			}    // ( ... )+
			if ( 0 == inputState.guessing )
			{
				print(") ");
			}
			statement(_t);
			_t = retTree_;
			_t = __t151;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Wraps expression for the start value of a for loop, so a failure there is reported and
	/// skipped inside this call.
	/// </summary>
	public void initialValue(antlr.collections.AST _t) {
		
		antlr.collections.AST initialValue_AST_in = _t;
		
		try {      // for error handling
			expression(_t);
			_t = retTree_;
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Wraps expression for the end value of a for loop with the same local error recovery as
	/// initialValue.
	/// </summary>
	public void finalValue(antlr.collections.AST _t) {
		
		antlr.collections.AST finalValue_AST_in = _t;
		
		try {      // for error handling
			expression(_t);
			_t = retTree_;
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks one or more sibling variables while their type is in tokenSet_4_ and prints nothing
	/// itself. It matches no root node, so retTree_ ends at the first sibling that is not a
	/// variable.
	/// </summary>
	public void recordVariableList(antlr.collections.AST _t) {
		
		antlr.collections.AST recordVariableList_AST_in = _t;
		
		try {      // for error handling
			{    // ( ... )+
				int _cnt189 = 0;
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if ((tokenSet_4_.member(_t.Type)))
					{
						variable(_t);
						_t = retTree_;
					}
					else
					{
						if (_cnt189 >= 1) { goto _loop189; } else { throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt189++;
				}
				_loop189:;
			}    // ( ... )+
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	public void constantDefinitionPart(antlr.collections.AST _t) {
		
		antlr.collections.AST constantDefinitionPart_AST_in = _t;
		antlr.collections.AST hc = null;
		
		try {      // for error handling
						
			AST __t194 = _t;
			hc = _t==ASTNULL ? null :_t;
			match(_t,CONST);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				
				dumpHidden(hc);
				print(" /**const*/ ");
				
			}
			{
				int _cnt196 = 0;
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if ((_t.Type==IDENT))
					{
						constantDefinition(_t);
						_t = retTree_;
					}
					else
					{
						if (_cnt196 >= 1) { goto _loop196; } else { throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt196++;
				}
				_loop196:;
			}    // ( ... )+
			_t = __t194;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks a TYPE section by handing each child whose type is in tokenSet_8_ to typeDefinition.
	/// At least one definition is required, and nothing but dumpHidden output is written here.
	/// </summary>
	public void typeDefinitionPart(antlr.collections.AST _t) {
		
		antlr.collections.AST typeDefinitionPart_AST_in = _t;
		antlr.collections.AST h = null;
		
		try {      // for error handling
						
			AST __t204 = _t;
			h = _t==ASTNULL ? null :_t;
			match(_t,TYPE);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				dumpHidden(h);
			}
			{
				int _cnt206 = 0;
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if ((tokenSet_8_.member(_t.Type)))
					{
						typeDefinition(_t);
						_t = retTree_;
					}
					else
					{
						if (_cnt206 >= 1) { goto _loop206; } else { throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt206++;
				}
				_loop206:;
			}    // ( ... )+
			_t = __t204;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks a VAR section by handing each VARDECL child to variableDeclaration. At least one
	/// declaration is required.
	/// </summary>
	public void variableDeclarationPart(antlr.collections.AST _t) {
		
		antlr.collections.AST variableDeclarationPart_AST_in = _t;
		antlr.collections.AST h = null;
		
		try {      // for error handling
						
			AST __t235 = _t;
			h = _t==ASTNULL ? null :_t;
			match(_t,VAR);
			_t = _t.getFirstChild();
			if ( 0 == inputState.guessing )
			{
				dumpHidden(h);
			}
			{
				int _cnt237 = 0;
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if ((_t.Type==VARDECL))
					{
						variableDeclaration(_t);
						_t = retTree_;
					}
					else
					{
						if (_cnt237 >= 1) { goto _loop237; } else { throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt237++;
				}
				_loop237:;
			}    // ( ... )+
			_t = __t235;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches a SCRIPT_ENTRY_POINT node and lets printEntryPoint write the entry-point code. The
	/// walk steps straight to the sibling, so any children of the node are not visited.
	/// </summary>
	public void scriptEntryPoint(antlr.collections.AST _t) {
		
		antlr.collections.AST scriptEntryPoint_AST_in = _t;
		
		try {      // for error handling
						
			AST tmp90_AST_in = _t;
			match(_t,SCRIPT_ENTRY_POINT);
			_t = _t.getNextSibling();
			if ( 0 == inputState.guessing )
			{
				printEntryPoint();
			}
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Writes a blank line ahead of the routine, then walks one procedure or function declaration
	/// starting at _t without matching a root node of its own.
	/// </summary>
	public void procedureAndFunctionDeclarationPart(antlr.collections.AST _t) {
		
		antlr.collections.AST procedureAndFunctionDeclarationPart_AST_in = _t;
		
		try {      // for error handling
			if ( 0 == inputState.guessing )
			{
				WriteLine("");
			}
			procedureOrFunctionDeclaration(_t);
			_t = retTree_;
		}
		catch (antlr.RecognitionException ex)
		{
			if( 0 == inputState.guessing )
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		retTree_ = _t;
	}
	}
