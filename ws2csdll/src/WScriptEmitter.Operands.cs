/*
 * Walks a tree of parsed script nodes and prints translated text for variable references,
 * identifier lists, sets, string literals, parameter lists, type identifiers and several statement
 * forms. Each rule method matches the node at _t, descends into its children, calls print to emit
 * output, and leaves in retTree_ the node after the matched subtree so its caller can continue
 * from there. All printing is skipped while inputState.guessing is above zero, during trial
 * matches that are rewound afterwards. The methods share mutable flags such as inATVariable,
 * inProcedureStatement, inArithmeticExpression, printBase, displayProcedureBrackets, argCount with
 * utilStack, and tabs.
 */
using System;

using System.Windows.Forms;
using AST = antlr.collections.AST;
using ASTFactory = antlr.ASTFactory;

  using System.Management;



public 	partial class WScriptEmitter : antlr.TreeParser
{

	/// <summary>
	/// Translates one variable reference by node type. LBRACK2 prints the base, the bracket token,
	/// the comma-separated arguments and ")". DOT prints the base, the dot and the member. POINTER
	/// prints its token and then the operand. AT wraps the operand in GetSeries( ... ). LBRACK
	/// nodes are split among three trial-matched forms.
	/// </summary>
	public void variable(AST _t) {
		AST variable_AST_in = _t;
		AST lb = null;
		AST ident = null;
		AST lb2 = null;
		AST atpar1 = null;
		AST d = null;
		AST b = null;
		AST c = null;
		AST lp = null;
		AST iden = null;
		
		try {      // for error handling
			// A null node is replaced by ASTNULL so that reading Type cannot throw, and the switch
			// falls through to the no-viable-alternative error.
			if (null == _t) _t = ASTNULL;
			switch ( _t.Type ) {
			case LBRACK2:
			{
				AST __t274 = _t;
				b = _t == ASTNULL ? null : _t;
				match(_t,LBRACK2);
				_t = _t.getFirstChild();
				// The base is printed before the LBRACK2 token, so the output reads base, bracket
				// text, then arguments.
				variable(_t);
				_t = retTree_;
				if ( 0==inputState.guessing )
				{
					print(b);
				}
				{
				// One-or-more loop. _cnt275 counts the expressions, so ", " goes before every
				// expression except the first: three children print as "e1, e2, e3". With no
				// expression child the loop throws, and it exits when the next child's type is not
				// in tokenSet_5_.
				int _cnt275=0;
				for (;;)
				{
					if (_t==null) _t=ASTNULL;
					if ((tokenSet_5_.member(_t.Type))) {
						if (_cnt275 > 0 && 0==inputState.guessing) print(", ");
						expression(_t);
						_t = retTree_;
					}
					else
					{
						if (_cnt275 >= 1) { goto _loop275; } else {throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt275++;
				}
				_loop275:;
				}  // ( ... )+
				if ( 0==inputState.guessing )
				{
					print(")");
				}
				// Returning to the saved parent and taking its sibling resumes after the whole
				// subtree, however far the children advanced _t.
				_t = __t274;
				_t = _t.getNextSibling();
				break;
			}
			case DOT:
			{
				AST __t272 = _t;
				c = _t == ASTNULL ? null : _t;
				match(_t,DOT);
				_t = _t.getFirstChild();
				variable(_t);
				_t = retTree_;
				if ( 0==inputState.guessing )
				{
					print(c);
				}
				ident = _t;
				match(_t,IDENT);
				_t = _t.getNextSibling();
				if ( 0==inputState.guessing )
				{
					print(ident);
					// "()" is appended to a member that isFunctionCall recognises, for example
					// a.Foo becomes a.Foo(), but not while inProcedureStatement is set.
					if (!inProcedureStatement && isFunctionCall(ident.getText())) print("()");
				}
				_t = __t272;
				_t = _t.getNextSibling();
				break;
			}
			case POINTER:
			{
				AST __t290 = _t;
				d = _t == ASTNULL ? null : _t;
				match(_t,POINTER);
				_t = _t.getFirstChild();
				if ( 0==inputState.guessing )
				{
					// Unlike DOT and LBRACK2, the POINTER token is printed before its operand.
					print(d);
				}
				variable(_t);
				_t = retTree_;
				_t = __t290;
				_t = _t.getNextSibling();
				break;
			}
			case AT:
			{
				AST __t292 = _t;
				atpar1 = _t == ASTNULL ? null : _t;
				match(_t,AT);
				_t = _t.getFirstChild();
				if ( 0==inputState.guessing )
				{
					// inATVariable tells an inner LBRACK form to close GetSeries( right after the
					// base identifier and before the index. The flag is cleared there, so the
					// check after the operand adds ")" only when nothing inside has closed it yet.
					dumpHidden(atpar1);
					print("GetSeries(");
					inATVariable = true;
				}
				variable(_t);
				_t = retTree_;
				if ( 0==inputState.guessing )
				{
					if(inATVariable)
						print(")");
					inATVariable = false;
				}
				_t = __t292;
				_t = _t.getNextSibling();
				break;
			}
			default:
				// Three LBRACK forms are tried in order, each by a trial match: identifier then
				// expression, variableIdentifier then expression, and expression then expression.
				// The first that matches is then run for real. A plain identifier also fits the
				// second form, but the first form takes it.
				bool synPredMatched296 = false;
				if (((_t.Type==LBRACK))) {
					AST tmp9_AST_in = _t;
					synPredMatched296 = true;
					// Raising guessing suppresses every print and makes the shared catch blocks
					// rethrow instead of reporting. That is how a failed trial reaches the catch
					// below and sets the flag to false.
					inputState.guessing++;
					try {
						{
						AST __t295 = _t;
						AST tmp10_AST_in = _t;
						match(_t,LBRACK);
						_t = _t.getFirstChild();
						AST tmp11_AST_in = _t;
						match(_t,IDENT);
						_t = _t.getNextSibling();
						expression(_t);
						_t = retTree_;
						_t = __t295;
						_t = _t.getNextSibling();
						}
					}
					catch (antlr.RecognitionException) {
						synPredMatched296 = false;
					}
					// Rewinding to the LBRACK node lets the real match start from the same place
					// as the trial.
					_t = tmp9_AST_in;
					inputState.guessing--;
				}
				if ( synPredMatched296 ) {
					AST __t297 = _t;
					lb = _t;
					b = _t == ASTNULL ? null : _t;
					match(_t,LBRACK);
					_t = _t.getFirstChild();
					ident = _t;
					match(_t,IDENT);
					_t = _t.getNextSibling();
					if ( 0==inputState.guessing )
					{
						// Inside an AT operand, for example @x[i], this prints "GetSeries(x)",
						// then the bracket token text, the index expressions and the closing text.
						print(ident);
						if (inATVariable)
						{
							print(")");
							inATVariable=false;
						}
						print(b);
					}
					{
					int _cnt299=0;
					for (;;)
					{
						if (_t==null) _t=ASTNULL;
						if ((tokenSet_5_.member(_t.Type))) {
							if (_cnt299 > 0 && 0==inputState.guessing) print(", ");
							expression(_t);
							_t = retTree_;
						}
						else
						{
							if (_cnt299 >= 1) { goto _loop299; } else {throw new antlr.NoViableAltException(_t);}
						}
						
						_cnt299++;
					}
					_loop299:;
					}  // ( ... )+
					if ( 0==inputState.guessing )
					{
						// The closing text is whatever getSubIndexer returns for the base
						// identifier, followed by "]".
						print(getSubIndexer(ident) + "]");
					}
					_t = __t297;
					_t = _t.getNextSibling();
				}
				else {
					bool synPredMatched301 = false;
					if (((_t.Type==LBRACK))) {
						AST tmp12_AST_in = _t;
						synPredMatched301 = true;
						inputState.guessing++;
						try {
							{
							AST __t300 = _t;
							AST tmp13_AST_in = _t;
							match(_t,LBRACK);
							_t = _t.getFirstChild();
							variableIdentifier(_t);
							_t = retTree_;
							expression(_t);
							_t = retTree_;
							_t = __t300;
							_t = _t.getNextSibling();
							}
						}
						catch (antlr.RecognitionException) {
							synPredMatched301 = false;
						}
						_t = tmp12_AST_in;
						inputState.guessing--;
					}
					if ( synPredMatched301 ) {
						AST __t302 = _t;
						lb2 = _t;
						b = _t == ASTNULL ? null : _t;
						match(_t,LBRACK);
						_t = _t.getFirstChild();
						// iden keeps the base node before variableIdentifier moves _t past it, so
						// getSubIndexer receives the base rather than an index.
						iden = (_t == ASTNULL) ? null : _t;
						variableIdentifier(_t);
						_t = retTree_;
						if ( 0==inputState.guessing )
						{
							if (inATVariable)
							{
								print(")");
								inATVariable=false;
							}
							print(b);
						}
						{
						int _cnt304=0;
						for (;;)
						{
							if (_t==null) _t=ASTNULL;
							if ((tokenSet_5_.member(_t.Type))) {
								if (_cnt304 > 0 && 0==inputState.guessing) print(", ");
								expression(_t);
								_t = retTree_;
							}
							else
							{
								if (_cnt304 >= 1) { goto _loop304; } else {throw new antlr.NoViableAltException(_t);}
							}
							
							_cnt304++;
						}
						_loop304:;
						}  // ( ... )+
						if ( 0==inputState.guessing )
						{
							print(getSubIndexer(iden) + "]");
						}
						_t = __t302;
						_t = _t.getNextSibling();
					}
					else {
						bool synPredMatched306 = false;
						if (((_t.Type==LBRACK))) {
							AST tmp14_AST_in = _t;
							synPredMatched306 = true;
							inputState.guessing++;
							try {
								{
								AST __t305 = _t;
								AST tmp15_AST_in = _t;
								match(_t,LBRACK);
								_t = _t.getFirstChild();
								expression(_t);
								_t = retTree_;
								expression(_t);
								_t = retTree_;
								_t = __t305;
								_t = _t.getNextSibling();
								}
							}
							catch (antlr.RecognitionException) {
								synPredMatched306 = false;
							}
							_t = tmp14_AST_in;
							inputState.guessing--;
						}
						if ( synPredMatched306 ) {
							AST __t307 = _t;
							lb2 = _t;
							b = _t == ASTNULL ? null : _t;
							match(_t,LBRACK);
							_t = _t.getFirstChild();
							// Here the base is an arbitrary expression, and iden holds the root
							// node of that expression.
							iden = (_t == ASTNULL) ? null : _t;
							expression(_t);
							_t = retTree_;
							if ( 0==inputState.guessing )
							{
								if (inATVariable)
								{
									print(")");
									inATVariable=false;
								}
								print(b);
							}
							{
							int _cnt309=0;
							for (;;)
							{
								if (_t==null) _t=ASTNULL;
								if ((tokenSet_5_.member(_t.Type))) {
									if (_cnt309 > 0 && 0==inputState.guessing) print(", ");
									expression(_t);
									_t = retTree_;
								}
								else
								{
									if (_cnt309 >= 1) { goto _loop309; } else {throw new antlr.NoViableAltException(_t);}
								}
								
								_cnt309++;
							}
							_loop309:;
							}  // ( ... )+
							if ( 0==inputState.guessing )
							{
								print(getSubIndexer(iden) + "]");
							}
							_t = __t307;
							_t = _t.getNextSibling();
						}
						else if ((_t.Type==LPAREN)) {
							AST __t310 = _t;
							lp = _t;
							c = _t == ASTNULL ? null : _t;
							match(_t,LPAREN);
							_t = _t.getFirstChild();
							if ( 0==inputState.guessing )
							{
								print("(");
							}
							variable(_t);
							_t = retTree_;
							if ( 0==inputState.guessing )
							{
								print(")");
							}
							_t = __t310;
							_t = _t.getNextSibling();
						}
						else if ((_t.Type==IDENT||_t.Type==LPAREN)) {
							variableIdentifier(_t);
							_t = retTree_;
						}
						else {
							throw new antlr.NoViableAltException(_t);
						}
						}}break;
			}
		}
		catch (antlr.RecognitionException ex) {
			// Outside a trial the error is reported and the offending node is skipped so
			// translation can go on. During a trial it is rethrown so the trial fails.
			if (0 == inputState.guessing)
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
		// retTree_ is how each rule returns its position. Every caller reads it immediately after
		// the call.
		retTree_ = _t;
	}
	
	/// <summary>
	/// Prints the IDENT children of an IDLIST node as a comma-separated list, and needs at least
	/// one. Before printing, it can rename a name that is already a local, and it can register each
	/// printed name as a local.
	/// </summary>
	public void identifierList(AST _t) {
		AST identifierList_AST_in = _t;
		AST i1 = null;
		AST i2 = null;
		
		try {      // for error handling
			AST __t51 = _t;
			i1 = _t == ASTNULL ? null : _t;
			match(_t,IDLIST);
			_t = _t.getFirstChild();
			{
			int _cnt53=0;
			for (;;)
			{
				if (_t==null) _t=ASTNULL;
				if ((_t.Type==IDENT)) {
					i2 = _t;
					match(_t,IDENT);
					_t = _t.getNextSibling();
					if ( 0==inputState.guessing )
					{
						// The comma is decided by comparing with the list's first child, so only
						// the first name has no leading separator.
						if (!(i1.getFirstChild()== i2)) print(", ");
						if(renameDups && isLocalVar(i2.getText()))
						{
							// setText changes the tree node itself, so later passes see the new
							// name: x with nextDupNum 2 becomes x_dup2. The renaming happens
							// before addLocalVar, so the renamed text is what gets registered.
							i2.setText(i2.getText() + "_dup" + nextDupNum);
						}						
						print(i2);
						if(addToLocalVars) addLocalVar(i2.getText());
					}
				}
				else
				{
					if (_cnt53 >= 1) { goto _loop53; } else {throw new antlr.NoViableAltException(_t);}
				}
				
				_cnt53++;
			}
			_loop53:;
			}  // ( ... )+
			_t = __t51;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	/// LPAREN prints a parenthesised expression, and IDENT hands off to variableIdentifier2. Any
	/// other node type is an error.
	/// </summary>
	public void variableIdentifier(AST _t) {
		AST variableIdentifier_AST_in = _t;
		
		try {      // for error handling
			if (null == _t) _t = ASTNULL;
			switch ( _t.Type ) {
			case LPAREN:
			{
				AST __t123 = _t;
				AST tmp17_AST_in = _t;
				match(_t,LPAREN);
				_t = _t.getFirstChild();
				if ( 0==inputState.guessing )
				{
					print("(");
				}
				expression(_t);
				_t = retTree_;
				if ( 0==inputState.guessing )
				{
					print(")");
				}
				_t = __t123;
				_t = _t.getNextSibling();
				break;
			}
			case IDENT:
			{
				variableIdentifier2(_t);
				_t = retTree_;
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			 }
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	/// Prints one identifier with the adjustments for its context. isTListItem adds a "(double)"
	/// prefix. Inside arithmetic a bool variable is wrapped in BoolToInt( ... ). Outside procedure
	/// statements a function call gets "()". For example, flag becomes BoolToInt(flag), or
	/// BoolToInt(flag()) when it is also a function call.
	/// </summary>
	public void variableIdentifier2(AST _t) {
		AST variableIdentifier2_AST_in = _t;
		AST i = null;
		
		try {      // for error handling
			i = _t;
			match(_t,IDENT);
			_t = _t.getNextSibling();
			if ( 0==inputState.guessing )
			{    
				if(isTListItem(i)) print("(double)");
				if(inArithmeticExpression && isBoolVar(i.getText())) print("BoolToInt(");
				
				print(i);
				if (!inProcedureStatement && isFunctionCall(i.getText())) print("()");
				
				if(isBoolVar(i.getText()) && inArithmeticExpression) print(")");
			}
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	/// Handles a SET node with zero or more element children, whose types are checked against
	/// tokenSet_6_. It emits the node's hidden tokens through dumpHidden and prints no separator
	/// between elements.
	/// </summary>
	public void set(AST _t) {
		AST set_AST_in = _t;
		AST s = null;
		
		try {      // for error handling
			AST __t270 = _t;
			s = _t == ASTNULL ? null : _t;
			match(_t,SET);
			_t = _t.getFirstChild();
			if ( 0==inputState.guessing )
			{
				dumpHidden(s);
			}
			{    // ( ... )*
			for (;;)
			{
				if (_t==null) _t=ASTNULL;
				if ((tokenSet_6_.member(_t.Type))) {
					element(_t);
					_t = retTree_;
				}
				else
				{
					goto _loop272;
				}
				
			}
			_loop272:;
			}    // ( ... )*
			_t = __t270;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	/// Wraps the literal in double quotes and leaves the escaping of its contents to printEscaped.
	/// </summary>
	public void stringlit(AST _t) {
		AST stringlit_AST_in = _t;
		AST s = null;
		
		try {      // for error handling
			s = _t;
			match(_t,STRING_LITERAL);
			_t = _t.getNextSibling();
			if ( 0==inputState.guessing )
			{
				print("\"");
				printEscaped(s);
				print("\"");
			}
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	/// A DOTDOT range a..b is printed as "a - b + 1": 1..5 gives the text "1 - 5 + 1". Every other
	/// listed node type is translated as an ordinary expression.
	/// </summary>
	public void element(AST _t) {
		AST element_AST_in = _t;
		AST t = null;
		
		try {      // for error handling
			if (null == _t) _t = ASTNULL;
			switch ( _t.Type ) {
			case DOTDOT:
			{
				AST __t253 = _t;
				t = _t == ASTNULL ? null : _t;
				match(_t,DOTDOT);
				_t = _t.getFirstChild();
				expression(_t);
				_t = retTree_;
				if ( 0==inputState.guessing )
				{
					print(" - ");
				}
				expression(_t);
				_t = retTree_;
				if ( 0==inputState.guessing )
				{
					// The range node's hidden tokens are dumped after the whole range text.
					print(" + 1");dumpHidden(t);
				}
				_t = __t253;
				_t = _t.getNextSibling();
				break;
			}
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
				expression(_t);
				_t = retTree_;
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			 }
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	/// Prints an ARGLIST node as a call's argument list. A set printBase flag is used once: with
	/// arguments it prints ":base", and with none it turns bracket display off. That flag is not
	/// turned back on here, so later lists also print without brackets.
	/// </summary>
	public void parameterList(AST _t) {
		AST parameterList_AST_in = _t;
		AST a = null;
		AST p = null;
		
		try {      // for error handling
			AST __t232 = _t;
			a = _t == ASTNULL ? null : _t;
			match(_t,ARGLIST);
			_t = _t.getFirstChild();
			if ( 0==inputState.guessing )
			{
				if(printBase) 
				{
					if(a.getFirstChild()!=null)
					{
						print(":base");
					}
					else
					{
						displayProcedureBrackets = false;
					}
					printBase = false;
				}
				
				if(displayProcedureBrackets)
					print("(");
				// argCount counts the arguments of this list only and is zero again when the list
				// ends.
				argCount=0;
				
			}
			{    // ( ... )*
			for (;;)
			{
				if (_t==null) _t=ASTNULL;
				if ((tokenSet_5_.member(_t.Type))) {
					if ( 0==inputState.guessing )
					{
						if (argCount > 0) print(", ");
						argCount++;
						// Pushing the count protects it across nested calls, because a nested list
						// resets argCount to 0. For f(a, g(b)), argCount is 2 before g's list, 0
						// after it, and the pop restores 2.
						utilStack.Push(argCount);
						// getNumberOfChildren counts the ARGLIST children. When exactly three are
						// present, a delete call gets "ref " before its first argument and an
						// insert call before its second.
						if(inDeleteCall && a.getNumberOfChildren() == 3 && argCount == 1)
							print("ref ");
						if(inInsertCall && a.getNumberOfChildren() == 3 && argCount == 2)
							print("ref ");
					}
					p = _t == ASTNULL ? null : _t;
					actualParameter(_t);
					_t = retTree_;
					if ( 0==inputState.guessing )
					{
						argCount = (int)utilStack.Pop();
					}
				}
				else
				{
					goto _loop234;
				}
				
			}
			_loop234:;
			}    // ( ... )*
			if ( 0==inputState.guessing )
			{
				if(displayProcedureBrackets) print(")");
				argCount = 0; 
				
			}
			_t = __t232;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	/// LBRACK prints its own token text, the comma-separated expressions and "]". LBRACK2 ignores
	/// its token text and prints "(" ... ")". Each form needs at least one expression.
	/// </summary>
	public void arrayArgs(AST _t) {
		AST arrayArgs_AST_in = _t;
		AST e = null;
		AST k = null;
		
		try {      // for error handling
			if (null == _t) _t = ASTNULL;
			switch ( _t.Type ) {
			case LBRACK:
			{
				AST __t283 = _t;
				e = _t == ASTNULL ? null : _t;
				match(_t,LBRACK);
				_t = _t.getFirstChild();
				if ( 0==inputState.guessing )
				{
					print(e);
				}
				{
				int _cnt285=0;
				for (;;)
				{
					if (_t==null) _t=ASTNULL;
					if ((tokenSet_5_.member(_t.Type))) {
						if (_cnt285 > 0 && 0==inputState.guessing) print(", ");
						expression(_t);
						_t = retTree_;
					}
					else
					{
						if (_cnt285 >= 1) { goto _loop285; } else {throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt285++;
				}
				_loop285:;
				}  // ( ... )+
				if ( 0==inputState.guessing )
				{
					print("]");
				}
				_t = __t283;
				_t = _t.getNextSibling();
				break;
			}
			case LBRACK2:
			{
				AST __t286 = _t;
				k = _t == ASTNULL ? null : _t;
				match(_t,LBRACK2);
				_t = _t.getFirstChild();
				if ( 0==inputState.guessing )
				{
					print("(");
				}
				{
				int _cnt288=0;
				for (;;)
				{
					if (_t==null) _t=ASTNULL;
					if ((tokenSet_5_.member(_t.Type))) {
						if (_cnt288 > 0 && 0==inputState.guessing) print(", ");
						expression(_t);
						_t = retTree_;
					}
					else
					{
						if (_cnt288 >= 1) { goto _loop288; } else {throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt288++;
				}
				_loop288:;
				}  // ( ... )+
				if ( 0==inputState.guessing )
				{
					print(")");
				}
				_t = __t286;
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
			if (0 == inputState.guessing)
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
	
	public void specialVariable(AST _t) {
		AST specialVariable_AST_in = _t;
		
		try {      // for error handling
			if (_t==null) _t=ASTNULL;
			// tokenSet_4_ is checked first, so a type in both sets is treated as a variable rather
			// than a type identifier.
			if ((tokenSet_4_.member(_t.Type))) {
				variable(_t);
				_t = retTree_;
			}
			else if ((tokenSet_7_.member(_t.Type))) {
				typeIdentifier(_t);
				_t = retTree_;
			}
			else
			{
				throw new antlr.NoViableAltException(_t);
			}
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	/// Prints a type or literal node. IDENT, BOOL, INTEGER and REAL are printed as their text, and
	/// CHAR is wrapped in single quotes. STRING prints its token, then an optional IDENT, NUM_INT
	/// or NUM_REAL child.
	/// </summary>
	public void typeIdentifier(AST _t) {
		AST typeIdentifier_AST_in = _t;
		AST i = null;
		AST c = null;
		AST b = null;
		AST nint = null;
		AST nrel = null;
		AST nstr = null;
		AST nid = null;
		
		try {      // for error handling
			if (null == _t) _t = ASTNULL;
			switch ( _t.Type ) {
			case IDENT:
			{
				i = _t;
				match(_t,IDENT);
				_t = _t.getNextSibling();
				if ( 0==inputState.guessing )
				{
					print(i);
				}
				break;
			}
			case CHAR:
			{
				c = _t;
				match(_t,CHAR);
				_t = _t.getNextSibling();
				if ( 0==inputState.guessing )
				{
					print("'");print(c);print("'");
				}
				break;
			}
			case BOOL:
			{
				b = _t;
				match(_t,BOOL);
				_t = _t.getNextSibling();
				if ( 0==inputState.guessing )
				{
					print(b);
				}
				break;
			}
			case INTEGER:
			{
				nint = _t;
				match(_t,INTEGER);
				_t = _t.getNextSibling();
				if ( 0==inputState.guessing )
				{
					print(nint);
				}
				break;
			}
			case REAL:
			{
				nrel = _t;
				match(_t,REAL);
				_t = _t.getNextSibling();
				if ( 0==inputState.guessing )
				{
					print(nrel);
				}
				break;
			}
			case STRING:
			{
				AST __t63 = _t;
				nstr = _t == ASTNULL ? null : _t;
				match(_t,STRING);
				_t = _t.getFirstChild();
				if ( 0==inputState.guessing )
				{
					print(nstr);
				}
				if (null == _t) _t = ASTNULL;
				{
				switch ( _t.Type ) {
				case IDENT:
				{
					nid = _t;
					match(_t,IDENT);
					_t = _t.getNextSibling();
					if ( 0==inputState.guessing )
					{
						print(nid);
					}
					break;
				}
				case NUM_INT:
				{
					nint = _t;
					match(_t,NUM_INT);
					_t = _t.getNextSibling();
					if ( 0==inputState.guessing )
					{
						print(nint);
					}
					break;
				}
				case NUM_REAL:
				{
					nrel = _t;
					match(_t,NUM_REAL);
					_t = _t.getNextSibling();
					if ( 0==inputState.guessing )
					{
						print(nrel);
					}
					break;
				}
				// This case is reached when STRING has no children: _t was null and was replaced
				// by ASTNULL just above.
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
				_t = __t63;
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
			if (0 == inputState.guessing)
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
	/// An argument is translated as a plain expression. Errors are handled here, so a bad argument
	/// is reported and skipped without aborting the whole list.
	/// </summary>
	public void actualParameter(AST _t) {
		AST actualParameter_AST_in = _t;
		
		try {      // for error handling
			expression(_t);
			_t = retTree_;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	
	public void tryExceptStatement(AST _t) {
		AST tryExceptStatement_AST_in = _t;
		AST t = null;
		AST x = null;
		AST e = null;
		
		try {      // for error handling
			AST __t10 = _t;
			t = _t == ASTNULL ? null : _t;
			match(_t,TRY_LIT);
			_t = _t.getFirstChild();
			if ( 0==inputState.guessing )
			{
				tabs++;	dumpHidden(t);
				printNewLine("try {");
			}
			statements(_t);
			_t = retTree_;
			x = _t;
			match(_t,EXCEPT);
			_t = _t.getNextSibling();
			if ( 0==inputState.guessing )
			{
				// Indentation is lowered before the EXCEPT token's hidden tokens and the blank
				// line, then raised again for the handler body.
				tabs--;
				
				dumpHidden(x);
				printNewLine("");
				tabs++;
				printNewLine("} catch (Exception /*e*/){");
			}
			statements(_t);
			_t = retTree_;
			e = _t;
			match(_t,END);
			_t = _t.getNextSibling();
			if ( 0==inputState.guessing )
			{
				tabs--;
				
				dumpHidden(e);
				printNewLine("");
				printNewLine("}");
			}
			_t = __t10;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	/// IF and CASE nodes are passed on to their own statement rules, and any other node type is an
	/// error.
	/// </summary>
	public void conditionalStatement(AST _t) {
		AST conditionalStatement_AST_in = _t;
		
		try {      // for error handling
			if (null == _t) _t = ASTNULL;
			switch ( _t.Type ) {
			case IF:
			{
				ifStatement(_t);
				_t = retTree_;
				break;
			}
			case CASE:
			{
				caseStatement(_t);
				_t = retTree_;
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			 }
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	/// WHILE, REPEAT and FOR nodes are passed on to their own loop rules, and any other node type
	/// is an error.
	/// </summary>
	public void repetetiveStatement(AST _t) {
		AST repetetiveStatement_AST_in = _t;
		
		try {      // for error handling
			if (null == _t) _t = ASTNULL;
			switch ( _t.Type ) {
			case WHILE:
			{
				whileStatement(_t);
				_t = retTree_;
				break;
			}
			case REPEAT:
			{
				repeatStatement(_t);
				_t = retTree_;
				break;
			}
			case FOR:
			{
				forStatement(_t);
				_t = retTree_;
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			 }
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
	/// For WITH, only the node's hidden tokens are emitted here. The record variable list and the
	/// single body statement are then passed to their own rules in that order.
	/// </summary>
	public void withStatement(AST _t) {
		AST withStatement_AST_in = _t;
		AST w = null;
		
		try {      // for error handling
			AST __t208 = _t;
			w = _t == ASTNULL ? null : _t;
			match(_t,WITH);
			_t = _t.getFirstChild();
			if ( 0==inputState.guessing )
			{
				dumpHidden(w);
			}
			recordVariableList(_t);
			_t = retTree_;
			statement(_t);
			_t = retTree_;
			_t = __t208;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing)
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
