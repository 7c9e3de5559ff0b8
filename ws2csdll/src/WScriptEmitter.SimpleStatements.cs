// $ANTLR : "WScriptEmitter.g" -> "WScriptEmitter.cs"$
using System;
using TreeParser = antlr.TreeParser;
using Token = antlr.Token;
using AST = antlr.collections.AST;
using RecognitionException = antlr.RecognitionException;
using ANTLRException = antlr.ANTLRException;
using NoViableAltException = antlr.NoViableAltException;
using MismatchedTokenException = antlr.MismatchedTokenException;
using SemanticException = antlr.SemanticException;
using BitSet = antlr.collections.impl.BitSet;

public 	partial class WScriptEmitter : TreeParser
{
	/// <summary>
	/// Dispatches on the root token of a structured statement: FOR, WHILE and REPEAT go to
	/// repetetiveStatement, BLOCK to compoundStatement, IF and CASE to conditionalStatement,
	/// TRY_LIT to tryExceptStatement and WITH to withStatement; any other type raises
	/// NoViableAltException. Like every rule here, it hands back the node after the one it consumed
	/// through retTree_, and the caller must read retTree_ right after the call.
	/// </summary>
	public void structuredStatement(AST _t) {
		
		AST structuredStatement_AST_in = _t;
		
			try {      // for error handling
				// A null tree is replaced by the ASTNULL sentinel, so reading .Type below cannot
				// fail and an exhausted sibling list lands in the default branch.
				if (null == _t)
					_t = ASTNULL;
				switch ( _t.Type ) 
				{
				case FOR:
				case WHILE:
				case REPEAT:
				{
					repetetiveStatement(_t);
					_t = retTree_;
					break;
				}
				case BLOCK:
				{
					compoundStatement(_t);
					_t = retTree_;
					break;
				}
				case IF:
				case CASE:
				{
					conditionalStatement(_t);
					_t = retTree_;
					break;
				}
				case TRY_LIT:
				{
					tryExceptStatement(_t);
					_t = retTree_;
					break;
				}
				case WITH:
				{
					withStatement(_t);
					_t = retTree_;
					break;
				}
				default:
				{
					throw new NoViableAltException(_t);
				}
				 }
			}
			catch (RecognitionException ex) {
				// When not guessing, the error is reported and the walk skips to the next sibling,
				// so one bad subtree does not stop emission. Inside a syntactic predicate the
				// exception is rethrown so that the predicate fails and the caller tries its next
				// alternative.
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
	/// Emits an assignment as "lhs = expr". The same ASSIGN root is tested against four left-hand
	/// forms in a fixed order: procedure call, property followed by AS (a cast), plain property,
	/// variable and identifier list. After those comes MULTIASSIGN, a group of assignments.
	/// </summary>
	public void assignmentStatement(AST _t) {
		
		AST assignmentStatement_AST_in = _t;
		AST procedureAssign = null;
		AST castAssign = null;
		AST propertyAssign = null;
		AST variableAssign = null;
		AST listAssign = null;
		
			try {      // for error handling
				bool synPredMatched95 = false;
				// Each predicate raises inputState.guessing so that the trial walk prints nothing.
				// It then restores both _t and the counter, whether the trial matched or threw.
				if (((_t.Type == ASSIGN))) {
					AST __t95 = _t;
					synPredMatched95 = true;
					inputState.guessing++;
					try {
						{
							AST __t96 = _t;
							AST tmp1_AST_in = _t;
							match(_t,ASSIGN);
							_t = _t.getFirstChild();
							procedureStatement(_t);
							_t = retTree_;
							_t = __t96;
							_t = _t.getNextSibling();
						}
					}
					catch (RecognitionException) {
						synPredMatched95 = false;
					}
					_t = __t95;
					inputState.guessing--;
				}
				if ( synPredMatched95 ) {
					{
					AST __t97 = _t;
					procedureAssign = _t==ASTNULL ? null : _t;
					match(_t,ASSIGN);
					_t = _t.getFirstChild();
					if(0==inputState.guessing)
					{
						// inAssignmentLHS is true only while the left side is emitted.
						// procedureStatement reads it and so adds no empty "()" to a call that is
						// being assigned to.
						inAssignmentLHS = true;
						dumpHidden(procedureAssign);
					}
					procedureStatement(_t);
					_t = retTree_;
					if(0==inputState.guessing)
					{
						print(" = ");
						inAssignmentLHS = false;
						bool seriesReference = false;
						// An LHS whose first child has a first child with text "@" counts as a
						// series reference and gets no type cast. For any other LHS, a variable
						// that scoper resolves to a base type is emitted as "lhs = (type)expr".
						if (procedureAssign.getFirstChild() != null && procedureAssign.getFirstChild().getFirstChild() != null && procedureAssign.getFirstChild().getFirstChild().getText()=="@")
							seriesReference = true;
						if (!seriesReference && isBaseType(scoper.findVar(procedureAssign.getFirstChild()))) {
							print("("); print(replaceKeywords(scoper.findVar(procedureAssign.getFirstChild()))); print(")");
						}
					}
					expression(_t);
					_t = retTree_;
					_t = __t97;
					_t = _t.getNextSibling();
					}
				}
				else {
					// The cast test must run before the plain-property test below. That test only
					// walks propertyStatement and never checks what follows it, so it would also
					// accept a tree that carries AS and would claim casts.
					bool synPredMatched102 = false;
					if (((_t.Type == ASSIGN))) {
						AST __t102 = _t;
						synPredMatched102 = true;
						inputState.guessing++;
						try {
							{
								AST __t103 = _t;
								AST tmp2_AST_in = _t;
								match(_t,ASSIGN);
								_t = _t.getFirstChild();
								propertyStatement(_t);
								_t = retTree_;
								AST tmp3_AST_in = _t;
								match(_t,AS);
								_t = _t.getNextSibling();
								_t = __t103;
								_t = _t.getNextSibling();
							}
						}
						catch (RecognitionException) {
							synPredMatched102 = false;
						}
						_t = __t102;
						inputState.guessing--;
					}
					if ( synPredMatched102 ) {
						
						AST __t104 = _t;
						castAssign = _t==ASTNULL ? null : _t;
						match(_t,ASSIGN);
						_t = _t.getFirstChild();
						if(0==inputState.guessing)
						{
							inAssignmentLHS = true;
							dumpHidden(castAssign);
						}
						propertyStatement(_t);
						_t = retTree_;
						if(0==inputState.guessing)
						{
							inAssignmentLHS = false;
						}
						AST tmp4_AST_in = _t;
						match(_t,AS);
						_t = _t.getNextSibling();
						if(0==inputState.guessing)
						{
							// For a cast, the identifier after AS becomes a C# cast: "lhs =
							// (Type)expr". No base-type cast is added on this path.
							print(" = (");
						}
						identifier(_t);
						_t = retTree_;
						if(0==inputState.guessing)
						{
							print(")");
						}
						expression(_t);
						_t = retTree_;
						_t = __t104;
						_t = _t.getNextSibling();
					}
					else {
						bool synPredMatched109 = false;
						if (((_t.Type == ASSIGN))) {
							AST __t109 = _t;
							synPredMatched109 = true;
							inputState.guessing++;
							try {
								{
									AST __t110 = _t;
									AST tmp5_AST_in = _t;
									match(_t,ASSIGN);
									_t = _t.getFirstChild();
									propertyStatement(_t);
									_t = retTree_;
									_t = __t110;
									_t = _t.getNextSibling();
								}
							}
							catch (RecognitionException) {
								synPredMatched109 = false;
							}
							_t = __t109;
							inputState.guessing--;
						}
						if ( synPredMatched109 ) {
							
							AST __t111 = _t;
							propertyAssign = _t==ASTNULL ? null : _t;
							match(_t,ASSIGN);
							_t = _t.getFirstChild();
							if(0==inputState.guessing)
							{
								inAssignmentLHS = true;
								dumpHidden(propertyAssign);
							}
							propertyStatement(_t);
							_t = retTree_;
							if(0==inputState.guessing)
							{
								inAssignmentLHS = false;
							}
							if(0==inputState.guessing)
							{
								print(" = ");
								
								// Here the cast type comes from scoper.findVar on the whole first
								// child. Unlike the procedure case, there is no "@" check.
								if (isBaseType(scoper.findVar(propertyAssign.getFirstChild()))) {
									print("(");
									print(replaceKeywords(scoper.findVar(propertyAssign.getFirstChild())));
									print(")"); 
								} 
							}
							expression(_t);
							_t = retTree_;
							_t = __t111;
							_t = _t.getNextSibling();
						}
						else
						{
							bool synPredMatched114 = false;
							if (((_t.Type == ASSIGN))) {
								AST __t114 = _t;
								synPredMatched114 = true;
								inputState.guessing++;
								try {
									{
										AST __t115 = _t;
										AST tmp6_AST_in = _t;
										match(_t,ASSIGN);
										_t = _t.getFirstChild();
										variable(_t);
										_t = retTree_;
										_t = __t115;
										_t = _t.getNextSibling();
									}
								}
								catch (RecognitionException) {
									synPredMatched114 = false;
								}
								_t = __t114;
								inputState.guessing--;
							}
							if ( synPredMatched114 ) {
								AST __t116 = _t;
								variableAssign = _t==ASTNULL ? null : _t;
								match(_t,ASSIGN);
								_t = _t.getFirstChild();
								if(0==inputState.guessing)
								{
									inAssignmentLHS = true;
									dumpHidden(variableAssign);
								}
								variable(_t);
								_t = retTree_;
								if(0==inputState.guessing)
								{
									print(" = ");
									inAssignmentLHS = false;
									if (isBaseType(scoper.findVar(variableAssign.getFirstChild()))) {
										print("("); 
										print(replaceKeywords(scoper.findVar(variableAssign.getFirstChild())));
										print(")"); 
									} 
								}
								expression(_t);
								_t = retTree_;
								_t = __t116;
								_t = _t.getNextSibling();
							}
							else {
								bool synPredMatched119 = false;
								if (((_t.Type == ASSIGN))) {
									AST __t119 = _t;
									synPredMatched119 = true;
									inputState.guessing++;
									try {
										{
											AST __t120 = _t;
											AST tmp7_AST_in = _t;
											match(_t,ASSIGN);
											_t = _t.getFirstChild();
											identifierList(_t);
											_t = retTree_;
											_t = __t120;
											_t = _t.getNextSibling();
										}
									}
									catch (RecognitionException) {
										synPredMatched119 = false;
									}
									_t = __t119;
									inputState.guessing--;
								}
								if ( synPredMatched119 ) {
									
									AST __t121 = _t;
									listAssign = _t==ASTNULL ? null : _t;
									match(_t,ASSIGN);
									_t = _t.getFirstChild();
									if(0==inputState.guessing)
									{
										inAssignmentLHS = true;
										dumpHidden(listAssign);
									}
									identifierList(_t);
									_t = retTree_;
									if(0==inputState.guessing)
									{
										print(" = ");
										inAssignmentLHS = false;
										
										if (isBaseType(scoper.findVar(listAssign.getFirstChild()))) {
											print("("); 
											print(replaceKeywords(scoper.findVar(listAssign.getFirstChild())));
											print(")"); 
										} 
									}
									expression(_t);
									_t = retTree_;
									_t = __t121;
									_t = _t.getNextSibling();
								}
								else if ((_t.Type == MULTIASSIGN)) {
									AST __t122 = _t;
									AST tmp8_AST_in = _t;
									match(_t,MULTIASSIGN);
									_t = _t.getFirstChild();
									assignmentStatement(_t);
									_t = retTree_;
									{
									for (;;) {
										if (null == _t)
											_t = ASTNULL;
										if (((_t.Type == MULTIASSIGN || _t.Type == ASSIGN))) {
											if(0==inputState.guessing)
											{
												printNewLine(";");
											}
											assignmentStatement(_t);
											_t = retTree_;
										}
										else {
											break;
										}
										
									}
									}
									_t = __t122;
									_t = _t.getNextSibling();
								}
								else
								{
									throw new NoViableAltException(_t);
								}
								}}}}
							}
							catch (RecognitionException ex) {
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
	/// Emits a call or an instantiation and decides between four forms. PROC_CALL led by INHERITED
	/// becomes "base." plus the rest. INSTANTIATION_CALL wrapping a PROC_CALL becomes "new" plus
	/// the call with its arguments. INSTANTIATION_CALL wrapping a bare identifier becomes "new
	/// Name()". Any other PROC_CALL becomes a normal call. Chained calls after a call are printed
	/// with "." by recursion.
	/// </summary>
	public void procedureStatement(AST _t) {
		
		AST procedureStatement_AST_in = _t;
		AST inheritedNode = null;
		AST instantiationNode = null;
		AST constructorNode = null;
		AST callNode = null;
		
		bool paramlist = false;
		// inProcedureStatement is raised only outside guessing and is cleared once the callee name
		// is written. inInsertCall and inDeleteCall are cleared on every entry, nested and chained
		// calls included, so they only reflect the call entered most recently.
		if (0 == inputState.guessing) inProcedureStatement = true;
		inInsertCall = false;
		inDeleteCall = false;
		
			try {      // for error handling
				bool synPredMatched127 = false;
				if (((_t.Type == PROC_CALL))) {
					AST __t127 = _t;
					synPredMatched127 = true;
					inputState.guessing++;
					try {
						{
							AST __t128 = _t;
							AST tmp9_AST_in = _t;
							match(_t,PROC_CALL);
							_t = _t.getFirstChild();
							AST tmp10_AST_in = _t;
							match(_t,INHERITED);
							_t = _t.getNextSibling();
							_t = __t128;
							_t = _t.getNextSibling();
						}
					}
					catch (RecognitionException) {
						synPredMatched127 = false;
					}
					_t = __t127;
					inputState.guessing--;
				}
				// The inherited form prints "base." and then walks the node after INHERITED as a
				// new procedureStatement, so "inherited Foo(x)" becomes "base.Foo(x)".
				if ( synPredMatched127 ) {
					{
					AST __t129 = _t;
					AST tmp11_AST_in = _t;
					match(_t,PROC_CALL);
					_t = _t.getFirstChild();
					inheritedNode = _t;
					match(_t,INHERITED);
					_t = _t.getNextSibling();
					if(0==inputState.guessing)
					{
						dumpHidden(inheritedNode);
						print("base.");
					}
					procedureStatement(_t);
					_t = retTree_;
					_t = __t129;
					_t = _t.getNextSibling();
					}
				}
				else {
					bool synPredMatched131 = false;
					if (((_t.Type == INSTANTIATION_CALL))) {
						AST __t131 = _t;
						synPredMatched131 = true;
						inputState.guessing++;
						try {
							{
								AST __t132 = _t;
								AST tmp12_AST_in = _t;
								match(_t,INSTANTIATION_CALL);
								_t = _t.getFirstChild();
								AST tmp13_AST_in = _t;
								match(_t,PROC_CALL);
								_t = _t.getNextSibling();
								_t = __t132;
								_t = _t.getNextSibling();
							}
						}
						catch (RecognitionException) {
							synPredMatched131 = false;
						}
						_t = __t131;
						inputState.guessing--;
					}
					if ( synPredMatched131 ) {
						AST __t133 = _t;
						instantiationNode = _t==ASTNULL ? null : _t;
						match(_t,INSTANTIATION_CALL);
						_t = _t.getFirstChild();
						if(0==inputState.guessing)
						{
							dumpHidden(instantiationNode);
							print("new ");
						}
						if(0==inputState.guessing)
						{
							// Brackets are switched off while the constructor's name is emitted.
							// That call pushes false onto utilStack and so adds no "()". The
							// arguments come from the parameterList that follows, with
							// instantiationParameterList set while it runs.
							displayProcedureBrackets = false;
						}
						procedureStatement(_t);
						_t = retTree_;
						if(0==inputState.guessing)
						{
							displayProcedureBrackets = true;
						}
						if(0==inputState.guessing)
						{
							instantiationParameterList = true;
						}
						{
						if (null == _t)
							_t = ASTNULL;
						switch ( _t.Type ) 
						{
						case ARGLIST:
						{
							parameterList(_t);
							_t = retTree_;
							break;
						}
						// The argument list is optional. A next node of one of these kinds means
						// there are no arguments, and control falls through to the optional array
						// suffix and the chained call.
						case NULL_TREE_LOOKAHEAD:
						case PROC_CALL:
						case INSTANTIATION_CALL:
						case LBRACK2:
						case LBRACK:
						{
							break;
						}
						default:
						{
							throw new NoViableAltException(_t);
						}
						}
						}
						if(0==inputState.guessing)
						{
							instantiationParameterList = false;
						}
						{
						if (null == _t)
							_t = ASTNULL;
						switch ( _t.Type ) 
						{
						case LBRACK:
						case LBRACK2:
						{
							arrayArgs(_t);
							_t = retTree_;
							break;
						}
						case NULL_TREE_LOOKAHEAD:
						case PROC_CALL:
						case INSTANTIATION_CALL:
						{
							break;
						}
						default:
						{
							throw new NoViableAltException(_t);
						}
						}
						}
						{
						if (null == _t)
							_t = ASTNULL;
						switch ( _t.Type ) 
						{
						case PROC_CALL:
						case INSTANTIATION_CALL:
						{
							if(0==inputState.guessing)
							{
								// A following PROC_CALL or INSTANTIATION_CALL is a member access
								// on the result, so "." is written and the chain continues by
								// recursion.
								print(".");
							}
							procedureStatement(_t);
							_t = retTree_;
							break;
						}
						case NULL_TREE_LOOKAHEAD:
						{
							break;
						}
						default:
						{
							throw new NoViableAltException(_t);
						}
						}
						}
						_t = __t133;
						_t = _t.getNextSibling();
					}
					else {
						bool synPredMatched140 = false;
						if (((_t.Type == INSTANTIATION_CALL))) {
							AST __t140 = _t;
							synPredMatched140 = true;
							inputState.guessing++;
							try {
								{
									AST __t141 = _t;
									AST tmp14_AST_in = _t;
									match(_t,INSTANTIATION_CALL);
									_t = _t.getFirstChild();
									AST tmp15_AST_in = _t;
									match(_t,IDENT);
									_t = _t.getNextSibling();
									_t = __t141;
									_t = _t.getNextSibling();
								}
							}
							catch (RecognitionException) {
								synPredMatched140 = false;
							}
							_t = __t140;
							inputState.guessing--;
						}
						// An instantiation of a bare identifier always ends in "()", because this
						// form has no argument list.
						if ( synPredMatched140 ) {
							AST __t142 = _t;
							constructorNode = _t==ASTNULL ? null : _t;
							match(_t,INSTANTIATION_CALL);
							_t = _t.getFirstChild();
							if(0==inputState.guessing)
							{
								dumpHidden(constructorNode);
								print("new ");
							}
							identifier(_t);
							_t = retTree_;
							if(0==inputState.guessing)
							{
								print("()");
							}
							_t = __t142;
							_t = _t.getNextSibling();
						}
						else if ((_t.Type == PROC_CALL)) {
							AST __t143 = _t;
							callNode = _t==ASTNULL ? null : _t;
							match(_t,PROC_CALL);
							_t = _t.getFirstChild();
							string id;
							if(0==inputState.guessing)
							{
								id = null;
								// The callee name is lowercased before it is compared with the
								// name lists. If an arithmetic expression calls a boolean
								// function, the call is wrapped as BoolToInt(...), and the closing
								// ")" is written after the whole chain is emitted.
								if (callNode.getFirstChild() != null) id = callNode.getFirstChild().getText().ToLower();
								if (inArithmeticExpression && isBooleanFunction(id)) print("BoolToInt(");
								// When the callee resolves to a base type and an ARGLIST follows
								// it, the name is put in parentheses. "int(x)" becomes "(int)(x)",
								// which is a cast and not a call.
								if(isBaseType(callNode.getFirstChild()) && callNode.getFirstChild().getNextSibling() != null && callNode.getFirstChild().getNextSibling().Type == ARGLIST) print("(");
								
							}
							specialVariable(_t);
							_t = retTree_;
							if(0==inputState.guessing)
							{
								
								id = callNode.getFirstChild().getText().ToLower();
								// The outer displayProcedureBrackets is saved on utilStack, and
								// then set to true so that calls nested in the arguments show
								// their brackets. The saved value is popped back after the
								// argument list.
								utilStack.Push(displayProcedureBrackets);
								displayProcedureBrackets = true;
								inProcedureStatement = false;
								if(isBaseType(callNode.getFirstChild()) && callNode.getFirstChild().getNextSibling() != null && callNode.getFirstChild().getNextSibling().Type == ARGLIST) print(")");
								// A name that isWLProperty accepts is a property read, so brackets
								// are switched off and no "()" is added when there are no
								// arguments.
								if (id != null && isWLProperty(id)) displayProcedureBrackets = false; // implisit method call
								if (id != null) {
									if ("insert".Equals(id))
										inInsertCall = true;
									if ("delete".Equals(id))
										inDeleteCall = true;
								}
							}
							{
							if (null == _t)
								_t = ASTNULL;
							switch ( _t.Type ) 
							{
							case ARGLIST:
							{
								parameterList(_t);
								_t = retTree_;
								if(0==inputState.guessing)
								{
									paramlist = true;
								}
								break;
							}
							case NULL_TREE_LOOKAHEAD:
							case PROC_CALL:
							case INSTANTIATION_CALL:
							case LBRACK2:
							case LBRACK:
							{
								break;
							}
							default:
							{
								throw new NoViableAltException(_t);
							}
							}
							}
							if(0==inputState.guessing)
							{
								
								id = null;
								if (callNode.getFirstChild() != null) id = callNode.getFirstChild().getText().ToLower();
								// "()" is added only when the call has no argument list, brackets
								// are on both now and in the saved outer value, the call is not on
								// an assignment's left side, and the name is not break or
								// continue. A bare "foo" becomes "foo()", while "break" stays a
								// statement keyword.
								if (displayProcedureBrackets 
									&& (bool)utilStack.Peek()
									&& !paramlist 
									&& !inAssignmentLHS 
									&& !"break".Equals(id)
									&& !"continue".Equals(id))
									print("()");
								displayProcedureBrackets = (bool)utilStack.Pop();
							}
							{
							if (null == _t)
								_t = ASTNULL;
							switch ( _t.Type ) 
							{
							case LBRACK:
							case LBRACK2:
							{
								arrayArgs(_t);
								_t = retTree_;
								break;
							}
							case NULL_TREE_LOOKAHEAD:
							case PROC_CALL:
							case INSTANTIATION_CALL:
							{
								break;
							}
							default:
							{
								throw new NoViableAltException(_t);
							}
							}
							}
							{
							if (null == _t)
								_t = ASTNULL;
							switch ( _t.Type ) 
							{
							case PROC_CALL:
							case INSTANTIATION_CALL:
							{
								if(0==inputState.guessing)
								{
									print(".");
								}
								procedureStatement(_t);
								_t = retTree_;
								break;
							}
							case NULL_TREE_LOOKAHEAD:
							{
								break;
							}
							default:
							{
								throw new NoViableAltException(_t);
							}
							}
							}
							if(0==inputState.guessing)
							{
								
								id = null;
								if (callNode.getFirstChild() != null) id = callNode.getFirstChild().getText().ToLower();
								// This closes the BoolToInt wrapper opened before the name. The
								// test repeats the same conditions so that the parentheses stay
								// balanced.
								if (inArithmeticExpression && isBooleanFunction(id)) print(")");
							}
							_t = __t143;
							_t = _t.getNextSibling();
							if(0==inputState.guessing)
							{
								inProcedureStatement = false;
							}
						}
						else
						{
							throw new NoViableAltException(_t);
						}
					}
					}
				}
				catch (RecognitionException ex) {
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
	/// Emits a goto by passing the GOTO node to print and then walking its label child.
	/// </summary>
	public void gotoStatement(AST _t) {
		
		AST gotoStatement_AST_in = _t;
		AST gotoNode = null;
		
			try {      // for error handling
				AST __t152 = _t;
				gotoNode = _t==ASTNULL ? null : _t;
				match(_t,GOTO);
				_t = _t.getFirstChild();
				if(0==inputState.guessing)
				{
					print(gotoNode);
				}
				label(_t);
				_t = retTree_;
				_t = __t152;
				_t = _t.getNextSibling();
			}
			catch (RecognitionException ex) {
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
	/// Writes "return " and then passes the RETURNSTATEMENT node to print. The children of the node
	/// are never walked, and _t moves straight to the node's next sibling.
	/// </summary>
	public void returnStatement(AST _t) {
		
		AST returnStatement_AST_in = _t;
		AST returnNode = null;
		
			try {      // for error handling
				AST __t156 = _t;
				returnNode = _t==ASTNULL ? null : _t;
				match(_t,RETURNSTATEMENT);
				_t = _t.getFirstChild();
				if(0==inputState.guessing)
				{
					print("return ");
					print(returnNode);
				}
				_t = __t156;
				_t = _t.getNextSibling();
			}
			catch (RecognitionException ex) {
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
	/// Writes "throw " and then emits the single child of RAISE as an ordinary statement.
	/// </summary>
	public void raiseStatement(AST _t) {
		
		AST raiseStatement_AST_in = _t;
		AST raiseNode = null;
		
			try {      // for error handling
				AST __t158 = _t;
				raiseNode = _t==ASTNULL ? null : _t;
				match(_t,RAISE);
				_t = _t.getFirstChild();
				if(0==inputState.guessing)
				{
					dumpHidden(raiseNode);
					print("throw ");
				}
				statement(_t);
				_t = retTree_;
				_t = __t158;
				_t = _t.getNextSibling();
			}
			catch (RecognitionException ex) {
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
	/// Wraps the SCRIPT_INIT children in "//init statements" and "//end of init statements" marker
	/// lines. Children are emitted one by one for as long as their token type is in tokenSet_2_. An
	/// empty init block still writes both markers.
	/// </summary>
	public void initStatement(AST _t) {
		
		AST initStatement_AST_in = _t;
		
			try {      // for error handling
				AST __t151 = _t;
				AST tmp16_AST_in = _t;
				match(_t,SCRIPT_INIT);
				_t = _t.getFirstChild();
				if(0==inputState.guessing)
				{
					WriteLine("//init statements");
				}
				{ // ( ... )*
				for (;;) {
					if (null == _t)
						_t = ASTNULL;
					// The loop ends at the first child outside the set, and also at the ASTNULL
					// that follows the last child.
					if ((tokenSet_2_.member(_t.Type))) {
						statement(_t);
						_t = retTree_;
					}
					else {
						break;
					}
				}
				}  // ( ... )*
				if(0==inputState.guessing)
				{
					WriteLine("//end of init statements");
				}
				_t = __t151;
				_t = _t.getNextSibling();
			}
			catch (RecognitionException ex) {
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
	/// Turns a SET_OPTVAR leaf into a SetOptVar call. The node has no children, so the walk only
	/// steps to its sibling.
	/// </summary>
	public void setoptvar(AST _t) {
		
		AST setoptvar_AST_in = _t;
		AST optVarNode = null;
		
			try {      // for error handling
				optVarNode = _t;
				match(_t,SET_OPTVAR);
				_t = _t.getNextSibling();
				if(0==inputState.guessing)
				{
					string[] fields = optVarNode.getText().Split(";".ToCharArray());
					print("SetOptVar(" + fields[0] + ",");
					if (fields.Length > 1 && fields[1].Length > 0) print(fields[1] + ","); else print("0,");
					if (fields.Length > 2 && fields[2].Length > 0) print(fields[2] + ","); else print("0,");
					if (fields.Length > 3 && fields[3].Length > 0) print(fields[3] + ","); else print("0,");
					if (fields.Length > 4 && fields[4].Length > 0) print(fields[4]); else print("0");
					print(");");
					print(" /** {#" + optVarNode.getText()); WriteLine("} **/");
				}
			}
			catch (RecognitionException ex) {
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
	/// Consumes an EMPTYSTATEMENT leaf and writes a comment marker in its place, so the output
	/// keeps a visible placeholder.
	/// </summary>
	public void emptyStatement(AST _t) {
		
		AST emptyStatement_AST_in = _t;
		
			try {      // for error handling
				AST tmp14_AST_in = _t;
				match(_t,EMPTYSTATEMENT);
				_t = _t.getNextSibling();
				if(0==inputState.guessing)
				{
					print("/**emptyStatement*/");
				}
			}
			catch (RecognitionException ex) {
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
