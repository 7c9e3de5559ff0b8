/*
 * Walks a statement tree for simple statements and rebuilds an output tree: each method takes a
 * subtree in _t, checks node types with match and assembles new nodes through astFactory and an
 * ASTPair. Every rule reports back through two shared fields, returnAST for the tree it built and
 * retTree_ for the sibling where the caller must resume, so each caller reads both right after the
 * call. When several alternatives share the same root type, the rule first test-matches each one
 * in order with inputState.guessing raised, and tree-building steps run only while guessing is
 * zero. A RecognitionException outside guessing is reported and the walk skips one sibling; during
 * guessing it is rethrown so the enclosing trial fails.
 */
using System;
using System.Windows.Forms;
using antlr.debug;
using antlr.collections;

using antlr;
using antlr.collections.impl;
public partial class WScriptTreeParserSuper : TreeParser
		{
/// <summary>
/// Rewrites an ASSIGN subtree, trying five shapes in a fixed order: call target with AS type, call
/// target, variable target with AS type, variable target, then identifier list. No trial checks
/// that the ASSIGN children end after the expression, so a plain form would also accept a tree that
/// carries AS and a type; each AS form is therefore tested before its plain form.
/// </summary>
public void assignmentStatement(AST _t) {
		
		AST assignmentStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST assignmentStatement_AST = null;
		AST r = null;
		AST s = null;
		AST t = null;
		AST f = null;
		AST g = null;
		AST g_AST = null;
		AST h = null;
		AST i = null;
		AST m = null;
		AST n = null;
		AST o = null;
		AST p = null;
		AST d = null;
		AST b = null;
		AST b_AST = null;
		AST c = null;
		AST c_AST = null;
		AST e = null;
				
		try {      // for error handling
			// Trial match of the call-target AS form; raising guessing makes nested rules skip
			// tree building and rethrow their errors, which the catch below turns into a failed
			// trial.
			bool synPredMatched115 = false;
			if (((_t.Type == ASSIGN))) {
				AST __t115 = _t;
				synPredMatched115 = true;
				inputState.guessing++;
				try {
					{
					AST __t117 = _t;
					ASTPair __currentAST117 = currentAST.copy();
					currentAST.root = currentAST.child; currentAST.child = null;
					match(_t,ASSIGN);
					_t = _t.getFirstChild();
					procedureStatement(_t);
					_t = retTree_;
					expression(_t);
					_t = retTree_;
					match(_t,AS);
					_t = _t.getNextSibling();
					identifier(_t);
					_t = retTree_;
					currentAST = __currentAST117;
					_t = __t117;
					_t = _t.getNextSibling();
					}
					}
					catch (RecognitionException) {
						synPredMatched115 = false;
					}
				// The cursor is restored whether or not the trial matched, so the real match
				// starts again from the same ASSIGN node.
				_t = __t115;
inputState.guessing--;
			}
			if ( synPredMatched115 ) {
				AST __t115 = _t;
				// ASTNULL stands for an exhausted child list; it is mapped back to null before the
				// ASSIGN node is copied.
				r = _t==ASTNULL ? null : _t;
				s = astFactory.create(r);
				ASTPair currentAST2 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,ASSIGN);
				_t = _t.getFirstChild();
				if ( 0==inputState.guessing ) {
					dumpHidden(s);
				}
				procedureStatement(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					t = returnAST;
				}
				expression(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					f = returnAST;
				}
				i = _t;
				g_AST = astFactory.create(i);
				match(_t,AS);
				_t = _t.getNextSibling();
				identifier(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					h = returnAST;
				}
				if ( 0==inputState.guessing ) {
					assignmentStatement_AST = currentAST.root;
					// The children are reordered so the value comes last; for example ASSIGN(call,
					// expr, AS, T) becomes ASSIGN(call, AS, T, expr).
					assignmentStatement_AST = astFactory.make( new ASTArray(5).add(s).add(t).add(g_AST).add(h).add(f));
					currentAST.root = assignmentStatement_AST;
					// Makes the new tree the current root and moves child to its last child, so
					// any later addASTChild on this pair appends after the existing children.
					currentAST.child = assignmentStatement_AST!=null &&assignmentStatement_AST.getFirstChild()!=null ?
						assignmentStatement_AST.getFirstChild() : assignmentStatement_AST;
					currentAST.advanceChildToEnd();
				}
				// Restoring the saved pair and stepping to the sibling of __t115 leaves the caller
				// positioned after the whole ASSIGN subtree.
				currentAST = currentAST2;
				_t = __t115;
				_t = _t.getNextSibling();
			}
			else {
				bool synPredMatched120 = false;
				if (((_t.Type == ASSIGN))) {
					AST __t120 = _t;
					synPredMatched120 = true;
					inputState.guessing++;
					try {
						{
						AST __t122 = _t;
						ASTPair __currentAST122 = currentAST.copy();
						currentAST.root = currentAST.child; currentAST.child = null;
						match(_t,ASSIGN);
						_t = _t.getFirstChild();
						procedureStatement(_t);
						_t = retTree_;
						expression(_t);
						_t = retTree_;
						currentAST = __currentAST122;
						_t = __t122;
						_t = _t.getNextSibling();
						}
						}
						catch (RecognitionException) {
							synPredMatched120 = false;
						}
					_t = __t120;
inputState.guessing--;
				}
				if ( synPredMatched120 ) {
					AST __t120 = _t;
					// In the call form without AS, the ASSIGN copy is appended first and becomes
					// the root below, with the call and the expression appended as children in
					// source order.
					m = _t==ASTNULL ? null : _t;
					n = astFactory.create(m);
					astFactory.addASTChild(currentAST,n);
					ASTPair currentAST3 = currentAST.copy();
					currentAST.root = currentAST.child;
					currentAST.child = null;
					match(_t,ASSIGN);
					_t = _t.getFirstChild();
					if ( 0==inputState.guessing ) {
						dumpHidden(n);
					}
					procedureStatement(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
					expression(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
					currentAST = currentAST3;
					_t = __t120;
					_t = _t.getNextSibling();
					assignmentStatement_AST = currentAST.root;
				}
				else {
					bool synPredMatched125 = false;
					if (((_t.Type == ASSIGN))) {
						AST __t125 = _t;
						synPredMatched125 = true;
						inputState.guessing++;
						try {
							{
							AST __t127 = _t;
							ASTPair __currentAST127 = currentAST.copy();
							currentAST.root = currentAST.child; currentAST.child = null;
							match(_t,ASSIGN);
							_t = _t.getFirstChild();
							variable(_t);
							_t = retTree_;
							expression(_t);
							_t = retTree_;
							match(_t,AS);
							_t = _t.getNextSibling();
							identifier(_t);
							_t = retTree_;
							currentAST = __currentAST127;
							_t = __t127;
							_t = _t.getNextSibling();
							}
							}
							catch (RecognitionException) {
								synPredMatched125 = false;
							}
						_t = __t125;
inputState.guessing--;
					}
					// Same reordering as the call form above, with a variable in place of the call
					// as the target.
					if ( synPredMatched125 ) {
						AST __t125 = _t;
						o = _t==ASTNULL ? null : _t;
						p = astFactory.create(o);
						ASTPair currentAST4 = currentAST.copy();
						currentAST.root = currentAST.child;
						currentAST.child = null;
						match(_t,ASSIGN);
						_t = _t.getFirstChild();
						if ( 0==inputState.guessing ) {
							dumpHidden(p);
						}
						variable(_t);
						_t = retTree_;
						if ( 0==inputState.guessing ) {
							d = returnAST;
						}
						expression(_t);
						_t = retTree_;
						if ( 0==inputState.guessing ) {
							b = returnAST;
						}
						c = _t;
						c_AST = astFactory.create(c);
						match(_t,AS);
						_t = _t.getNextSibling();
						identifier(_t);
						_t = retTree_;
						if ( 0==inputState.guessing ) {
							e = returnAST;
						}
						if ( 0==inputState.guessing ) {
							assignmentStatement_AST = currentAST.root;
							// For example ASSIGN(v, expr, AS, T) becomes ASSIGN(v, AS, T, expr).
							assignmentStatement_AST = astFactory.make( new ASTArray(5).add(p).add(d).add(c_AST).add(e).add(b));
							currentAST.root = assignmentStatement_AST;
							currentAST.child = assignmentStatement_AST!=null &&assignmentStatement_AST.getFirstChild()!=null ?
								assignmentStatement_AST.getFirstChild() : assignmentStatement_AST;
							currentAST.advanceChildToEnd();
						}
						currentAST = currentAST4;
						_t = __t125;
						_t = _t.getNextSibling();
					}
					else {
						bool synPredMatched130 = false;
						if (((_t.Type == ASSIGN))) {
							AST __t130 = _t;
							synPredMatched130 = true;
							inputState.guessing++;
							try {
								{
								AST __t132 = _t;
								ASTPair __currentAST132 = currentAST.copy();
								currentAST.root = currentAST.child; currentAST.child = null;
								match(_t,ASSIGN);
								_t = _t.getFirstChild();
								variable(_t);
								_t = retTree_;
								expression(_t);
								_t = retTree_;
								currentAST = __currentAST132;
								_t = __t132;
								_t = _t.getNextSibling();
								}
								}
								catch (RecognitionException) {
									synPredMatched130 = false;
								}
							_t = __t130;
inputState.guessing--;
						}
						// Variable target without AS: the tree is copied in source order.
						if ( synPredMatched130 ) {
							AST __t130 = _t;
							d = _t==ASTNULL ? null : _t;
							e = astFactory.create(d);
							astFactory.addASTChild(currentAST,e);
							ASTPair currentAST5 = currentAST.copy();
							currentAST.root = currentAST.child;
							currentAST.child = null;
							match(_t,ASSIGN);
							_t = _t.getFirstChild();
							if ( 0==inputState.guessing ) {
								dumpHidden(e);
							}
							variable(_t);
							_t = retTree_;
							if ( 0==inputState.guessing ) {
								astFactory.addASTChild(currentAST, returnAST);
							}
							expression(_t);
							_t = retTree_;
							if ( 0==inputState.guessing ) {
								astFactory.addASTChild(currentAST, returnAST);
							}
							currentAST = currentAST5;
							_t = __t130;
							_t = _t.getNextSibling();
							assignmentStatement_AST = currentAST.root;
						}
						else {
							// Last alternative: the left side is an identifier list, which covers
							// both single and multiple targets.
							bool synPredMatched135 = false;
							if (((_t.Type == ASSIGN))) {
								AST __t135 = _t;
								synPredMatched135 = true;
								inputState.guessing++;
								try {
									{
									AST __t137 = _t;
									ASTPair __currentAST137 = currentAST.copy();
									currentAST.root = currentAST.child; currentAST.child = null;
									match(_t,ASSIGN);
									_t = _t.getFirstChild();
									identifierList(_t);
									_t = retTree_;
									expression(_t);
									_t = retTree_;
									currentAST = __currentAST137;
									_t = __t137;
									_t = _t.getNextSibling();
									}
									}
									catch (RecognitionException) {
										synPredMatched135 = false;
									}
								_t = __t135;
inputState.guessing--;
							}
							if ( synPredMatched135 ) {
								AST __t135 = _t;
								g = _t==ASTNULL ? null : _t;
								b_AST = astFactory.create(g);
								ASTPair currentAST6 = currentAST.copy();
								currentAST.root = currentAST.child;
								currentAST.child = null;
								match(_t,ASSIGN);
								_t = _t.getFirstChild();
								if ( 0==inputState.guessing ) {
									dumpHidden(b_AST);
								}
								identifierList(_t);
								_t = retTree_;
								if ( 0==inputState.guessing ) {
									c = returnAST;
								}
								expression(_t);
								_t = retTree_;
								if ( 0==inputState.guessing ) {
									e = returnAST;
								}
								currentAST = currentAST6;
								_t = __t135;
								_t = _t.getNextSibling();
								if ( 0==inputState.guessing ) {
									
									// With several targets each gets its own assignment; for a, b
									// := f the result is MULTIASSIGN(ASSIGN(a, f), ASSIGN(b, f)).
									int numTargets = c.getNumberOfChildren();
									if (numTargets > 1) {
										AST node = c.getFirstChild();
										// utilAST is a shared field and is replaced on every
										// multi-target statement; its value is taken into
										// assignmentStatement_AST once the loop ends.
										utilAST = astFactory.make( new ASTArray(1).add(astFactory.create(MULTIASSIGN)));
										
										for (; node != null; node = node.getNextSibling()) {
								 			// The ASSIGN node, the target and the value list are
								 			// duplicated for each target, so no node ends up with
								 			// two parents in the output.
								 			AST assign_AST = astFactory.dup( b_AST );
											AST value_AST = astFactory.dupList( e );
											AST target_AST = astFactory.dup( node );
											AST targetAssign_AST = astFactory.make( new ASTArray(3).add(assign_AST).add(target_AST).add(value_AST));
											utilAST.addChild( targetAssign_AST );
										}
										assignmentStatement_AST = utilAST;
									} else {
									// With one target the identifier list node itself stays as the
									// target child, giving ASSIGN(list, value).
									assignmentStatement_AST = astFactory.make( new ASTArray(3).add(b_AST).add(c).add(e));
									}
									currentAST.root = assignmentStatement_AST;
									currentAST.child = assignmentStatement_AST!=null &&assignmentStatement_AST.getFirstChild()!=null ?
										assignmentStatement_AST.getFirstChild() : assignmentStatement_AST;
									currentAST.advanceChildToEnd();
								}
							}
							else {
								// Reached when the root is not ASSIGN or none of the five shapes
								// matched.
								throw new NoViableAltException(_t);
							}
						}
					}
				}
			}
			}
			catch (RecognitionException ex) {
				// Outside guessing the error is reported and the walk moves past the bad node;
				// inside guessing the rethrow lets the trial that called this rule fail.
				if (0 == inputState.guessing) {
					reportError(ex);
					if (null != _t) {
						_t = _t.getNextSibling();
					}
				} else {
				  throw;
				}
			}
			returnAST = assignmentStatement_AST;
			retTree_ = _t;
		}
		
	/// <summary>
	/// Rewrites a PROC_CALL subtree through three alternatives: an inherited call, a call whose
	/// callee is a specialVariable with optional arguments, array arguments and a nested call, and
	/// a call that holds only array arguments.
	/// </summary>
	public void procedureStatement(AST _t) {
		
		AST procedureStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST procedureStatement_AST = null;
		AST o = null;
		AST p_AST = null;
		AST h_AST = null;
		AST nestedCall_AST = null;
		AST s = null;
		AST inheritedCall_AST = null;
		AST v = null;
		AST w = null;
		AST procCall_AST = null;
		AST callee_AST = null;
				
		try {      // for error handling
			// Trial: the first child of PROC_CALL must be INHERITED.
			bool synPredMatched173 = false;
			if (((_t.Type == PROC_CALL))) {
				AST __t173 = _t;
				synPredMatched173 = true;
				inputState.guessing++;
				try {
					{
					AST __t175 = _t;
					ASTPair __currentAST175 = currentAST.copy();
					currentAST.root = currentAST.child; currentAST.child = null;
					match(_t,PROC_CALL);
					_t = _t.getFirstChild();
					match(_t,INHERITED);
					_t = _t.getNextSibling();
					currentAST = __currentAST175;
					_t = __t175;
					_t = _t.getNextSibling();
					}
					}
					catch (RecognitionException) {
						synPredMatched173 = false;
					}
				_t = __t173;
inputState.guessing--;
			}
			if ( synPredMatched173 ) {
				AST __t173 = _t;
				o = _t==ASTNULL ? null : _t;
				s = astFactory.create(o);
				ASTPair currentAST2 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,PROC_CALL);
				_t = _t.getFirstChild();
				p_AST = astFactory.create(_t);
				match(_t,INHERITED);
				_t = _t.getNextSibling();
				// The call after INHERITED is rewritten recursively, so the checks on
				// inheritedCall_AST below see the already rewritten inner call.
				procedureStatement(_t);
				_t = retTree_;
				if ( 0==inputState.guessing ) {
					inheritedCall_AST = returnAST;
				}
				currentAST = currentAST2;
				_t = __t173;
				_t = _t.getNextSibling();
				if ( 0==inputState.guessing ) {
					
					// The default output is PROC_CALL(INHERITED, innerCall).
					v = astFactory.make(new ASTArray(3).add(s).add(p_AST).add(inheritedCall_AST));
					
					// The callee name is compared in lower case, so names such as Create or
					// CreateNew both match "create".
					if (inheritedCall_AST.getFirstChild().getText() != null && inheritedCall_AST.getFirstChild().getText().ToLower().StartsWith("create")) {
						// When baseConstructorParams is set, the arguments of the inner call are
						// collected there: if the inner call has a second child, that child's
						// first child is appended.
						if (baseConstructorParams != null) {
							if (inheritedCall_AST.getFirstChild().getNextSibling() != null) {
								baseConstructorParams.addChild(inheritedCall_AST.getFirstChild().getNextSibling().getFirstChild());
							} else
								baseConstructorParams.addChild(inheritedCall_AST.getFirstChild().getNextSibling());
							
							// The statement itself is then replaced by a single PLACEHOLDER node,
							// since its arguments have been moved into baseConstructorParams.
							v = astFactory.make(new ASTArray(1).add(astFactory.create(PLACEHOLDER, "base instantiation call")));
						}
					}
					currentAST.root = v;
					currentAST.child = v!=null &&v.getFirstChild()!=null ?
						v.getFirstChild() : v;
					currentAST.advanceChildToEnd();
				}
				// currentAST.root holds v here, either the rebuilt call or the placeholder.
				procedureStatement_AST = currentAST.root;
			}
			else {
				bool synPredMatched179 = false;
				if (((_t.Type == PROC_CALL))) {
					AST __t179 = _t;
					synPredMatched179 = true;
					inputState.guessing++;
					try {
						{
						AST __t181 = _t;
						ASTPair __currentAST181 = currentAST.copy();
						currentAST.root = currentAST.child; currentAST.child = null;
						match(_t,PROC_CALL);
						_t = _t.getFirstChild();
						// Second trial: the first child of PROC_CALL matches specialVariable.
						specialVariable(_t);
						_t = retTree_;
						currentAST = __currentAST181;
						_t = __t181;
						_t = _t.getNextSibling();
						}
						}
						catch (RecognitionException) {
							synPredMatched179 = false;
						}
					_t = __t179;
inputState.guessing--;
				}
				if ( synPredMatched179 ) {
					AST __t179 = _t;
					w = _t==ASTNULL ? null : _t;
					procCall_AST = astFactory.create(w);
					astFactory.addASTChild(currentAST,procCall_AST);
					ASTPair currentAST3 = currentAST.copy();
					currentAST.root = currentAST.child;
					currentAST.child = null;
					match(_t,PROC_CALL);
					_t = _t.getFirstChild();
					specialVariable(_t);
					_t = retTree_;
					if ( 0==inputState.guessing ) {
						callee_AST = returnAST;
						astFactory.addASTChild(currentAST, returnAST);
					}
					{
					// A missing child is mapped to ASTNULL so the switch can treat end of children
					// as NULL_TREE_LOOKAHEAD.
					if (_t == null)
						_t = ASTNULL;
					switch ( _t.Type )
					{
					// The argument list is optional; the other cases are the nodes that may
					// legally follow the callee, and anything else is an error.
					case ARGLIST:
					{
						parameterList(_t);
						_t = retTree_;
						if ( 0==inputState.guessing ) {
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					}
					case Token.NULL_TREE_LOOKAHEAD:
					case PROC_CALL:
					case LBRACK:
					case LBRACK2:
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
					if (_t == null)
						_t = ASTNULL;
					switch ( _t.Type )
					{
					// Array arguments are optional and may only be followed by a nested call or
					// the end of children.
					case LBRACK:
					case LBRACK2:
					{
						arrayArgs(_t);
						_t = retTree_;
						if ( 0==inputState.guessing ) {
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					}
					case Token.NULL_TREE_LOOKAHEAD:
					case PROC_CALL:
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
					if (_t == null)
						_t = ASTNULL;
					switch ( _t.Type )
					{
					// A trailing PROC_CALL is rewritten recursively and kept as the last child.
					case PROC_CALL:
					{
						procedureStatement(_t);
						_t = retTree_;
						if ( 0==inputState.guessing ) {
							nestedCall_AST = returnAST;
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					}
					case Token.NULL_TREE_LOOKAHEAD:
					{
						break;
					}
					default:
					{
						throw new NoViableAltException(_t);
					}
					 }
					}
					if ( 0==inputState.guessing ) {
						
						// An INSTANTIATION_CALL mark on the nested call or on the callee is moved
						// up to this outer call, and the inner node becomes a plain PROC_CALL; the
						// nested call is checked first.
						if (nestedCall_AST != null && nestedCall_AST.Type == INSTANTIATION_CALL) {
							procCall_AST.setType(INSTANTIATION_CALL);
							nestedCall_AST.setType(PROC_CALL);
						} else if (callee_AST != null && callee_AST.Type == INSTANTIATION_CALL) {
							procCall_AST.setType(INSTANTIATION_CALL);
							callee_AST.setType(PROC_CALL);
						}
						
						//now we know this is a proc call, so don't translate as a variable
						if (callee_AST != null) {
							// The callee text is registered through addCSFunction only once the
							// whole call has matched.
							addCSFunction(callee_AST.getText());
						}
						
					}
					currentAST = currentAST3;
					_t = __t179;
					_t = _t.getNextSibling();
					procedureStatement_AST = currentAST.root;
				}
				else {
					// Final alternative, taken without a trial: PROC_CALL whose children are
					// matched by arrayArgs.
					if ((_t.Type == PROC_CALL)) {
						AST __t183 = _t;
						h_AST = astFactory.create(_t);
						astFactory.addASTChild(currentAST,h_AST);
						ASTPair currentAST4 = currentAST.copy();
						currentAST.root = currentAST.child;
						currentAST.child = null;
						match(_t,PROC_CALL);
						_t = _t.getFirstChild();
						arrayArgs(_t);
						_t = retTree_;
						if ( 0==inputState.guessing ) {
							astFactory.addASTChild(currentAST, returnAST);
						}
						currentAST = currentAST4;
						_t = __t183;
						_t = _t.getNextSibling();
						procedureStatement_AST = currentAST.root;
					}
					else {
						// Any node other than PROC_CALL reaching this rule ends here.
						throw new NoViableAltException(_t);
					}
					}}
				}
				catch (RecognitionException ex) {
					if (0 == inputState.guessing) {
						reportError(ex);
						if (null != _t) {
							_t = _t.getNextSibling();
						}
					} else {
					  throw;
					}
				}
				returnAST = procedureStatement_AST;
				retTree_ = _t;
			}
			
	/// <summary>
	/// Copies GOTO(label), with the label subtree rewritten by the label rule.
	/// </summary>
	public void gotoStatement(AST _t) {
		
		AST gotoStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST gotoStatement_AST = null;
		AST d = null;
				
		try {      // for error handling
			AST __t218 = _t;
			d = astFactory.create(_t);
			astFactory.addASTChild(currentAST,d);
			ASTPair currentAST2 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,GOTO);
			_t = _t.getFirstChild();
			label(_t);
			_t = retTree_;
			if ( 0==inputState.guessing ) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			// Restore the outer pair and resume after the GOTO subtree.
			currentAST = currentAST2;
			_t = __t218;
			_t = _t.getNextSibling();
			gotoStatement_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
			  throw;
			}
		}
		returnAST = gotoStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies RAISE with its single child rewritten by the general statement rule.
	/// </summary>
	public void raiseStatement(AST _t) {
		
		AST raiseStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST raiseStatement_AST = null;
		AST m = null;
				
		try {      // for error handling
			AST __t216 = _t;
			m = astFactory.create(_t);
			astFactory.addASTChild(currentAST,m);
			ASTPair currentAST2 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,RAISE);
			_t = _t.getFirstChild();
			statement(_t);
			_t = retTree_;
			if ( 0==inputState.guessing ) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			currentAST = currentAST2;
			_t = __t216;
			_t = _t.getNextSibling();
			raiseStatement_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
			  throw;
			}
		}
		returnAST = raiseStatement_AST;
		retTree_ = _t;
	}

		/// <summary>
		/// Passes the subtree to initStatement2 and wraps its result as this rule's output; _t
		/// advances to whatever initStatement2 leaves in retTree_.
		/// </summary>
		public void initStatement(AST _t) {
		
		AST initStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST initStatement_AST = null;
		AST j = null;
				
		try {      // for error handling
			initStatement2(_t);
			_t = retTree_;
			if ( 0==inputState.guessing ) {
				j = returnAST;
			}
			if ( 0==inputState.guessing ) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			initStatement_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
			  throw;
			}
		}
		returnAST = initStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies a single SET_OPTVAR leaf and moves to the next sibling.
	/// </summary>
	public void setoptvar(AST _t) {
		
		AST setoptvar_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST setoptvar_AST = null;
		AST i = null;
				
		try {      // for error handling
			i = astFactory.create(_t);
			astFactory.addASTChild(currentAST,i);
			match(_t,SET_OPTVAR);
			_t = _t.getNextSibling();
			setoptvar_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
			  throw;
			}
		}
		returnAST = setoptvar_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Accepts RETURNSTATEMENT or ABORTSTATEMENT and emits a RETURNSTATEMENT node in both cases;
	/// the source node is matched but never placed in the output.
	/// </summary>
	public void returnStatement(AST _t) {
		
		AST returnStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST returnStatement_AST = null;
		AST a = null;
		AST a_AST = null;
		AST b = null;
		AST b_AST = null;
				
		try {      // for error handling
			if (_t == null)
				_t = ASTNULL;
			switch ( _t.Type )
			{
			case RETURNSTATEMENT:
			{
				a = _t;
				a_AST = astFactory.create(a);
				match(_t,RETURNSTATEMENT);
				_t = _t.getNextSibling();
				if ( 0==inputState.guessing ) {
					returnStatement_AST = currentAST.root;
					
					// The node text depends on the enclosing declaration flags: "result" inside a
					// function that is not marked as a procedure, an empty text otherwise.
					if (inFunctionDeclaration && !inProcedureDeclaration)
						returnStatement_AST = astFactory.make( new ASTArray(1).add(astFactory.create(RETURNSTATEMENT, "result"))) ;
					else
						returnStatement_AST = astFactory.make( new ASTArray(1).add(astFactory.create(RETURNSTATEMENT, ""))) ;
						
					currentAST.root = returnStatement_AST;
					currentAST.child = returnStatement_AST!=null &&returnStatement_AST.getFirstChild()!=null ?
						returnStatement_AST.getFirstChild() : returnStatement_AST;
					currentAST.advanceChildToEnd();
				}
				break;
			}
			// An ABORTSTATEMENT receives exactly the same output as a return.
			case ABORTSTATEMENT:
			{
				b = _t;
				b_AST = astFactory.create(b);
				match(_t,ABORTSTATEMENT);
				_t = _t.getNextSibling();
				if ( 0==inputState.guessing ) {
					returnStatement_AST = currentAST.root;
					
					if (inFunctionDeclaration && !inProcedureDeclaration)
						returnStatement_AST = astFactory.make( new ASTArray(1).add(astFactory.create(RETURNSTATEMENT, "result"))) ;
					else
						returnStatement_AST = astFactory.make( new ASTArray(1).add(astFactory.create(RETURNSTATEMENT, ""))) ;
						
					currentAST.root = returnStatement_AST;
					currentAST.child = returnStatement_AST!=null &&returnStatement_AST.getFirstChild()!=null ?
						returnStatement_AST.getFirstChild() : returnStatement_AST;
					currentAST.advanceChildToEnd();
				}
				break;
			}
			default:
			{
				// Any other node type is rejected before building anything.
				throw new NoViableAltException(_t);
			}
			 }
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
			  throw;
			}
		}
		returnAST = returnStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies a single EMPTYSTATEMENT leaf so the statement keeps its place in the output sequence.
	/// </summary>
	public void emptyStatement(AST _t) {
		
		AST emptyStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST emptyStatement_AST = null;
		AST k = null;
				
		try {      // for error handling
			k = astFactory.create(_t);
			astFactory.addASTChild(currentAST,k);
			match(_t,EMPTYSTATEMENT);
			_t = _t.getNextSibling();
			emptyStatement_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
			  throw;
			}
		}
		returnAST = emptyStatement_AST;
		retTree_ = _t;
	}
	

	}
