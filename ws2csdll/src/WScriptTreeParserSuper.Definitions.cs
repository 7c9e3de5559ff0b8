/*
 * Walks syntax trees that already exist for type expressions and for function and procedure
 * headers, and rebuilds them into output trees with ANTLR's ASTPair and astFactory. Each rule
 * reads its input node from _t. It writes the built subtree to returnAST and the next unread
 * sibling to retTree_, so a caller must read both fields right after each call, before calling
 * another rule. type dispatches on the node kind, and structured kinds go through structuredType
 * to unpackedStructuredType. functionDefinition and procedureDefinition first test for a
 * class-qualified Name.Method header in guessing mode, then fall back to a plain name. Tree edits
 * and class-member registration run only when inputState.guessing is zero.
 */
using System;

using System.Windows.Forms;

using antlr;
using antlr.collections;
using antlr.collections.impl;

public partial class WScriptTreeParserSuper : antlr.TreeParser
{
	/// <summary>
	/// Builds the output tree for one type node and leaves it in returnAST, with retTree_ at the
	/// following sibling. On a recognition error outside guessing it reports the error, skips one
	/// node and may leave returnAST null.
	/// </summary>
	public void type(AST _t) {
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST type_AST = null;
		AST dotdot_AST = null;
		AST arrayRangeOperator_AST = null;
		AST low_AST = null;
		AST high_AST = null;
		
		try {      // for error handling
			// An exhausted sibling list is replaced by ASTNULL so Type can be read; ASTNULL
			// matches no case here and falls to the default error branch.
			if ( _t == null ) _t = ASTNULL;
			switch ( _t.Type ) {
			case SCALARTYPE:
			{
				// The SCALARTYPE node is saved so the walk can resume at its next sibling after
				// descending into its identifier list.
				AST __t33 = _t;
				AST tmp52_AST = null;
				tmp52_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp52_AST);
				// Snapshot the pair, then make the copied SCALARTYPE node the root so the
				// identifier list built below attaches under it; restoring the snapshot pops back
				// to the outer level.
				ASTPair __currentAST33 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,SCALARTYPE);
				_t = _t.getFirstChild();
				identifierList(_t);
				_t = retTree_;
				// A sub-rule's tree is attached only when not guessing, because no trees are kept
				// in guessing mode.
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST33;
				_t = __t33;
				_t = _t.getNextSibling();
				type_AST = currentAST.root;
				break;
			}
			case IDENT:
			case CHAR:
			case BOOL:
			case INTEGER:
			case REAL:
			case STRING:
			{
				// Named and primitive types go to typeIdentifier, and its tree is added without a
				// wrapping node.
				typeIdentifier(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				type_AST = currentAST.root;
				break;
			}
			case POINTER:
			{
				// A pointer keeps a copy of its node, with the pointed-to type identifier as its
				// only child.
				AST __t35 = _t;
				AST tmp53_AST = null;
				tmp53_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp53_AST);
				ASTPair __currentAST35 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,POINTER);
				_t = _t.getFirstChild();
				typeIdentifier(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST35;
				_t = __t35;
				_t = _t.getNextSibling();
				type_AST = currentAST.root;
				break;
			}
			case DOTDOT:
			{
				AST __t34 = _t;
				// The DOTDOT node is not added to currentAST here; it is copied into dotdot_AST
				// and placed later inside the rewritten tree.
				arrayRangeOperator_AST = (_t == ASTNULL) ? null : _t;
				dotdot_AST = astFactory.create(arrayRangeOperator_AST);
				ASTPair __currentAST34 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,DOTDOT);
				_t = _t.getFirstChild();
				// The first constant child is read as the low bound and the second as the high
				// bound.
				constant(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					low_AST = returnAST;
				}
				constant(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					high_AST = returnAST;
				}
				if (0 == inputState.guessing) {
				                // a starts as currentAST.root, which is null at this level because
				                // nothing was added before descending into DOTDOT.
				                AST a = currentAST.root;
				                // Three shapes are built. With processingResultType set, DOTDOT
				                // gets a PLACEHOLDER child "array result". A range whose bounds
				                // have the exact text "0" and "0" gets a PLACEHOLDER child "0..0".
				                // Otherwise DOTDOT gets the high bound and then the low bound as
				                // children; for 1..10 that is 10 then 1, and 0..5 takes this last
				                // shape.
				                if (processingResultType) {
				                    a = astFactory.make( (new ASTArray(2)).add(a).add(astFactory.make( (new ASTArray(2)).add(dotdot_AST).add(astFactory.create(PLACEHOLDER, "array result"))) ) );
				                } else if (low_AST != null && "0".Equals(low_AST.getText()) && high_AST != null && "0".Equals(high_AST.getText())) {
				                    a = astFactory.make( (new ASTArray(2)).add(a).add(astFactory.make( (new ASTArray(2)).add(dotdot_AST).add(astFactory.create(PLACEHOLDER, "0..0"))) ) );
				                } else {
				                    a = astFactory.make( (new ASTArray(2)).add(a).add(astFactory.make( (new ASTArray(3)).add(dotdot_AST).add(high_AST).add(low_AST)) ) );
				                }
				                currentAST.root = a;
				                if (a != null && a.getFirstChild() != null)
				                    currentAST.child = a.getFirstChild();
				                else
				                    currentAST.child = a;
				                currentAST.advanceChildToEnd();
				                // type_AST is assigned only outside guessing, so in guessing mode
				                // this case returns a null tree.
				                type_AST = a;
				}
				// The outer pair is restored and the walk moves past the DOTDOT node. Unlike the
				// other cases, the result is not reread from currentAST.root.
				currentAST = __currentAST34;
				_t = __t34;
				_t = _t.getNextSibling();
				break;
			}
			// Packed and unpacked structured types are handled by structuredType.
			case PACKED:
			case ARRAY:
			case RECORD:
			case SET:
			{
				structuredType(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				type_AST = currentAST.root;
				break;
			}
			default:
			{
				// Any other node kind, including ASTNULL for a missing node, is a syntax error.
				throw new NoViableAltException(_t);
			}
			}
		}
		catch (RecognitionException ex) {
			// Outside guessing, the error is reported and one node is skipped so the caller can
			// keep walking. Inside guessing it is rethrown so the enclosing predicate fails.
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			}
			else {
				throw;
			}
		}
		// Results go back through fields, not a return value: returnAST holds the built tree and
		// retTree_ the next node to read.
		returnAST = type_AST;
		retTree_ = _t;
	}

	/// <summary>
	/// Rebuilds a FUNCTION_LIT header into returnAST and returns, separately, a VAR declaration for
	/// a variable named fnResult typed with the function's result type, or null when none is built.
	/// Example: a qualified header Shape.Area with result type text integer yields
	/// VAR(VARDECL(IDENT integer, IDLIST(IDENT fnResult))).
	/// </summary>
	public AST  functionDefinition(AST _t) {
		AST functionDefinition_AST = null;
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST r = null;
		AST fnResultDecl_AST = null;
		AST t_AST = null;
		AST c_AST = null;
		AST v_AST = null;
		AST q_AST = null;
		AST className_AST = null;
		AST q2_AST = null;
		AST methodName = null;
		AST methodName_AST = null;
		AST name_AST = null;
		AST formalParameterList_AST = null;
		AST resultType_AST = null;
		AST fnResultType = null;
		AST resultType_AST_in = null;
		
		try {      // for error handling
			{
			// Syntactic predicate. The children are matched without building trees to test for an
			// optional CLASS, an optional VIRTUAL or OVERRIDE, an optional VIRTUAL, then IDENT DOT
			// IDENT; any RecognitionException only marks the guess as failed.
			bool synPredMatched119 = false;
			if (((_t.Type==FUNCTION_LIT))) {
				AST __t119 = _t;
				synPredMatched119 = true;
				// While guessing is above zero, nested rules skip tree building and rethrow errors
				// instead of reporting them.
				inputState.guessing++;
				try {
					{
					AST __t121 = _t;
					ASTPair __currentAST121 = currentAST.copy();
					currentAST.root = currentAST.child;
					currentAST.child = null;
					match(_t,FUNCTION_LIT);
					_t = _t.getFirstChild();
					if ( _t == null ) _t = ASTNULL;
					switch ( _t.Type ) {
					case CLASS:
					{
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
						throw new NoViableAltException(_t);
					}
					}
					if ( _t == null ) _t = ASTNULL;
					if ((_t.Type==VIRTUAL)) {
						match(_t,VIRTUAL);
						_t = _t.getNextSibling();
					}
					else if ((_t.Type==OVERRIDE)) {
						match(_t,OVERRIDE);
						_t = _t.getNextSibling();
					}
					else if ((_t.Type==IDENT||_t.Type==VIRTUAL)) {
					}
					else {
						throw new NoViableAltException(_t);
					}
					if ( _t == null ) _t = ASTNULL;
					switch ( _t.Type ) {
					case VIRTUAL:
					{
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
						throw new NoViableAltException(_t);
					}
					}
					match(_t,IDENT);
					_t = _t.getNextSibling();
					match(_t,DOT);
					_t = _t.getNextSibling();
					match(_t,IDENT);
					_t = _t.getNextSibling();
					currentAST = __currentAST121;
					_t = __t121;
					_t = _t.getNextSibling();
					}
				}
				catch (RecognitionException) {
					synPredMatched119 = false;
				}
				// The cursor is rewound to the FUNCTION_LIT node whatever the outcome, so the
				// chosen alternative matches again from the start.
				_t = __t119;
				inputState.guessing--;
			}
			if ( synPredMatched119 ) {
				// Qualified form: the class name, the DOT and the method name are copied as
				// siblings under a copy of the FUNCTION_LIT node.
				AST __t120 = _t;
				r = (_t == ASTNULL) ? null : _t;
				t_AST = astFactory.create(r);
				astFactory.addASTChild(currentAST, t_AST);
				ASTPair __currentAST120 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,FUNCTION_LIT);
				_t = _t.getFirstChild();
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case CLASS:
				{
					c_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, c_AST);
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
					throw new NoViableAltException(_t);
				}
				}
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case VIRTUAL:
				{
					v_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, v_AST);
					match(_t,VIRTUAL);
					_t = _t.getNextSibling();
					break;
				}
				case IDENT:
				case OVERRIDE:
				{
					break;
				}
				default:
				{
					throw new NoViableAltException(_t);
				}
				}
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case OVERRIDE:
				{
					q_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, q_AST);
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
					throw new NoViableAltException(_t);
				}
				}
				className_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, className_AST);
				match(_t,IDENT);
				_t = _t.getNextSibling();
				q2_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, q2_AST);
				match(_t,DOT);
				_t = _t.getNextSibling();
				methodName = _t;
				methodName_AST = astFactory.create(methodName);
				astFactory.addASTChild(currentAST, methodName_AST);
				match(_t,IDENT);
				_t = _t.getNextSibling();
				if (0 == inputState.guessing) {
				                        // Registers the method under the class named in the
				                        // header; all four registration calls in these rules pass
				                        // true.
				                        addClassVar(className_AST.getText(), methodName_AST.getText(), true);
				}
				// The parameter list is optional. ASTNULL, or a type node that can begin the
				// result type, means it is absent.
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case ARGDECLS:
				{
					formalParameterList(_t);
					_t = retTree_;
					if (0 == inputState.guessing) {
						formalParameterList_AST = returnAST;
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				case NULL_TREE_LOOKAHEAD:
				case IDENT:
				case CHAR:
				case BOOL:
				case INTEGER:
				case REAL:
				case STRING:
				case PACKED:
				case ARRAY:
				case RECORD:
				case SET:
				{
					break;
				}
				default:
				{
					throw new NoViableAltException(_t);
				}
				}
				// The result type is optional too; only ASTNULL may follow when it is missing.
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case IDENT:
				case CHAR:
				case BOOL:
				case INTEGER:
				case REAL:
				case STRING:
				case PACKED:
				case ARRAY:
				case RECORD:
				case SET:
				{
					resultType(_t);
					_t = retTree_;
					if (0 == inputState.guessing) {
						resultType_AST = returnAST;
						astFactory.addASTChild(currentAST, returnAST);
					}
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
				if (0 == inputState.guessing) {
				                        // Sets the shared functionProcedureClassName. The
				                        // qualified branch keeps the class name as written, while
				                        // the plain branch lowercases the main class name.
				                        functionProcedureClassName = className_AST.getText();
				                        String rType = null;
				                        // With no written result type, one is looked up by method
				                        // name through getFunctionResultType and wrapped in a new
				                        // IDENT node. If that lookup gives null, the header is
				                        // rejected with a RecognitionException, which the catch
				                        // below reports outside guessing.
				                        if (resultType_AST == null) {
				                            if (getFunctionResultType(methodName_AST.getText()) != null) {
				                                resultType_AST = astFactory.make( (new ASTArray(1)).add(astFactory.create(IDENT, getFunctionResultType(methodName.getText()))) );
				                                rType = getFunctionResultType(methodName_AST.getText());
				                            } else {
				                                throw new RecognitionException("function " + methodName_AST.getText() + " needs to be implemented with a return type.");
				                            }
				                        } else {
				                            rType = resultType_AST.getText();
				                        }
				                        // Reorders siblings so the method name is followed by the
				                        // result type and then the parameter list. The list's own
				                        // next link is cut first so it ends the chain. Example:
				                        // name, params, type becomes name, type, params.
				                        if (resultType_AST != null) {
				                            if (formalParameterList_AST != null) {
				                                formalParameterList_AST.setNextSibling(null);
				                                resultType_AST.setNextSibling(formalParameterList_AST);
				                            }
				                            methodName_AST.setNextSibling(resultType_AST);
				                            // The companion declaration is VAR(VARDECL(IDENT
				                            // rType, IDLIST(IDENT fnResult))).
				                            fnResultDecl_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(VAR)).add(astFactory.make( (new ASTArray(3)).add(astFactory.create(VARDECL)).add(astFactory.create(IDENT, rType)).add(astFactory.make( (new ASTArray(2)).add(astFactory.create(IDLIST)).add(astFactory.create(IDENT, "fnResult")))) )) );
				                        }
				}
				// Restoring the outer pair makes functionDefinition_AST the FUNCTION_LIT tree
				// whose children were relinked above.
				currentAST = __currentAST120;
				_t = __t120;
				_t = _t.getNextSibling();
				functionDefinition_AST = currentAST.root;
			}
			else if ((_t.Type==FUNCTION_LIT)) {
				AST __t122 = _t;
				AST tmp60_AST = null;
				tmp60_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp60_AST);
				ASTPair __currentAST122 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,FUNCTION_LIT);
				_t = _t.getFirstChild();
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case CLASS:
				{
					AST tmp53_AST = null;
					tmp53_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp53_AST);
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
					throw new NoViableAltException(_t);
				}
				}
				if ( _t == null ) _t = ASTNULL;
				if ((_t.Type==VIRTUAL)) {
					AST tmp61_AST = null;
					tmp61_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp61_AST);
					match(_t,VIRTUAL);
					_t = _t.getNextSibling();
				}
				else if ((_t.Type==OVERRIDE)) {
					AST tmp62_AST = null;
					tmp62_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp62_AST);
					match(_t,OVERRIDE);
					_t = _t.getNextSibling();
				}
				else if ((_t.Type==IDENT||_t.Type==VIRTUAL)) {
				}
				else {
					throw new NoViableAltException(_t);
				}
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case VIRTUAL:
				{
					AST tmp54_AST = null;
					tmp54_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp54_AST);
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
					throw new NoViableAltException(_t);
				}
				}
				name_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, name_AST);
				match(_t,IDENT);
				_t = _t.getNextSibling();
				if (0 == inputState.guessing) {
				                        addClassVar(getMainClassName(), name_AST.getText(), true);
				}
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case ARGDECLS:
				{
					formalParameterList(_t);
					_t = retTree_;
					if (0 == inputState.guessing) {
						formalParameterList_AST = returnAST;
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				case NULL_TREE_LOOKAHEAD:
				case IDENT:
				case CHAR:
				case BOOL:
				case INTEGER:
				case REAL:
				case STRING:
				case PACKED:
				case ARRAY:
				case RECORD:
				case SET:
				{
					break;
				}
				default:
				{
					throw new NoViableAltException(_t);
				}
				}
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case IDENT:
				case CHAR:
				case BOOL:
				case INTEGER:
				case REAL:
				case STRING:
				case PACKED:
				case ARRAY:
				case RECORD:
				case SET:
				{
					// The input result-type node is kept so its text can type the fnResult
					// variable. fnResultType is the output copy that gets relinked.
					resultType_AST_in = (_t == ASTNULL) ? null : _t;
					resultType(_t);
					_t = retTree_;
					if (0 == inputState.guessing) {
						fnResultType = returnAST;
						astFactory.addASTChild(currentAST, returnAST);
					}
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
				if (0 == inputState.guessing) {
				                        functionProcedureClassName = getMainClassName().ToLower();
				                        // Unlike the qualified branch, there is no lookup when the
				                        // result type is absent: the header is kept as written and
				                        // the method returns null.
				                        if (fnResultType != null) {
				                            if (formalParameterList_AST != null) {
				                                formalParameterList_AST.setNextSibling(null);
				                                fnResultType.setNextSibling(formalParameterList_AST);
				                            }
				                            name_AST.setNextSibling(fnResultType);
				                            fnResultDecl_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(VAR)).add(astFactory.make( (new ASTArray(3)).add(astFactory.create(VARDECL)).add(astFactory.create(IDENT, resultType_AST_in.getText())).add(astFactory.make( (new ASTArray(2)).add(astFactory.create(IDLIST)).add(astFactory.create(IDENT, "fnResult")))) )) );
				                        }
				}
				currentAST = __currentAST122;
				_t = __t122;
				_t = _t.getNextSibling();
				functionDefinition_AST = currentAST.root;
			}
			else {
				// A FUNCTION_LIT node always reaches one of the two branches above, so this throw
				// covers only other node kinds.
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
			}
			else {
				throw;
			}
		}
		returnAST = functionDefinition_AST;
		retTree_ = _t;
		// The declaration is the return value, so a caller gets both the header, in returnAST, and
		// the fnResult declaration.
		return fnResultDecl_AST;
	}
	
	/// <summary>
	/// Parses PROCEDURE_LIT headers in the same two ways as functionDefinition, but with no result
	/// type: only an optional parameter list may follow the name, and nothing is returned.
	/// </summary>
	public void procedureDefinition(AST _t) {
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST procedureDefinition_AST = null;
		AST className_AST = null;
		AST methodName_AST = null;
		AST name_AST = null;
		
		try {      // for error handling
			{
			// Same predicate as for functions: the qualified IDENT DOT IDENT form is tried in
			// guessing mode, and a failed guess falls through to the plain form.
			bool synPredMatched125 = false;
			if (((_t.Type==PROCEDURE_LIT))) {
				AST __t125 = _t;
				synPredMatched125 = true;
				inputState.guessing++;
				try {
					{
					AST __t127 = _t;
					ASTPair __currentAST127 = currentAST.copy();
					currentAST.root = currentAST.child;
					currentAST.child = null;
					match(_t,PROCEDURE_LIT);
					_t = _t.getFirstChild();
					if ( _t == null ) _t = ASTNULL;
					switch ( _t.Type ) {
					case CLASS:
					{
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
						throw new NoViableAltException(_t);
					}
					}
					if ( _t == null ) _t = ASTNULL;
					if ((_t.Type==VIRTUAL)) {
						match(_t,VIRTUAL);
						_t = _t.getNextSibling();
					}
					else if ((_t.Type==OVERRIDE)) {
						match(_t,OVERRIDE);
						_t = _t.getNextSibling();
					}
					else if ((_t.Type==IDENT||_t.Type==VIRTUAL)) {
					}
					else {
						throw new NoViableAltException(_t);
					}
					if ( _t == null ) _t = ASTNULL;
					switch ( _t.Type ) {
					case VIRTUAL:
					{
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
						throw new NoViableAltException(_t);
					}
					}
					match(_t,IDENT);
					_t = _t.getNextSibling();
					match(_t,DOT);
					_t = _t.getNextSibling();
					match(_t,IDENT);
					_t = _t.getNextSibling();
					currentAST = __currentAST127;
					_t = __t127;
					_t = _t.getNextSibling();
					}
				}
				catch (RecognitionException) {
					synPredMatched125 = false;
				}
				// The cursor is rewound so the chosen branch starts again at the PROCEDURE_LIT
				// node.
				_t = __t125;
				inputState.guessing--;
			}
			if ( synPredMatched125 ) {
				AST __t126 = _t;
				AST tmp64_AST = null;
				tmp64_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp64_AST);
				ASTPair __currentAST126 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,PROCEDURE_LIT);
				_t = _t.getFirstChild();
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case CLASS:
				{
					AST tmp65_AST = null;
					tmp65_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp65_AST);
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
					throw new NoViableAltException(_t);
				}
				}
				if ( _t == null ) _t = ASTNULL;
				if ((_t.Type==VIRTUAL)) {
					AST tmp66_AST = null;
					tmp66_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp66_AST);
					match(_t,VIRTUAL);
					_t = _t.getNextSibling();
				}
				else if ((_t.Type==OVERRIDE)) {
					AST tmp67_AST = null;
					tmp67_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp67_AST);
					match(_t,OVERRIDE);
					_t = _t.getNextSibling();
				}
				else if ((_t.Type==IDENT||_t.Type==VIRTUAL)) {
				}
				else {
					throw new NoViableAltException(_t);
				}
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case VIRTUAL:
				{
					AST tmp68_AST = null;
					tmp68_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp68_AST);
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
					throw new NoViableAltException(_t);
				}
				}
				className_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, className_AST);
				match(_t,IDENT);
				_t = _t.getNextSibling();
				AST tmp70_AST = null;
				tmp70_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp70_AST);
				match(_t,DOT);
				_t = _t.getNextSibling();
				methodName_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, methodName_AST);
				match(_t,IDENT);
				_t = _t.getNextSibling();
				if (0 == inputState.guessing) {
				                        // Registers the procedure under the class named in the
				                        // header.
				                        addClassVar(className_AST.getText(), methodName_AST.getText(), true);
				}
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				// Only ASTNULL may follow when there are no parameters, since procedures have no
				// result type.
				case ARGDECLS:
				{
					formalParameterList(_t);
					_t = retTree_;
					if (0 == inputState.guessing) {
						astFactory.addASTChild(currentAST, returnAST);
					}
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
				currentAST = __currentAST126;
				_t = __t126;
				_t = _t.getNextSibling();
				// functionProcedureClassName is set after the header tree is closed, from the
				// class name as written.
				if (0 == inputState.guessing) {
				                        functionProcedureClassName = className_AST.getText();
				}
				procedureDefinition_AST = currentAST.root;
			}
			else if ((_t.Type==PROCEDURE_LIT)) {
				AST __t129 = _t;
				AST tmp72_AST = null;
				tmp72_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp72_AST);
				ASTPair __currentAST129 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,PROCEDURE_LIT);
				_t = _t.getFirstChild();
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case CLASS:
				{
					AST tmp73_AST = null;
					tmp73_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp73_AST);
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
					throw new NoViableAltException(_t);
				}
				}
				if ( _t == null ) _t = ASTNULL;
				if ((_t.Type==VIRTUAL)) {
					AST tmp74_AST = null;
					tmp74_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp74_AST);
					match(_t,VIRTUAL);
					_t = _t.getNextSibling();
				}
				else if ((_t.Type==OVERRIDE)) {
					AST tmp78_AST = null;
					tmp78_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp78_AST);
					match(_t,OVERRIDE);
					_t = _t.getNextSibling();
				}
				else if ((_t.Type==IDENT||_t.Type==VIRTUAL)) {
				}
				else {
					throw new NoViableAltException(_t);
				}
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case VIRTUAL:
				{
					AST tmp75_AST = null;
					tmp75_AST = astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp75_AST);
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
					throw new NoViableAltException(_t);
				}
				}
				name_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, name_AST);
				match(_t,IDENT);
				_t = _t.getNextSibling();
				if (0 == inputState.guessing) {
				                        // Plain procedures are registered under the main class
				                        // name.
				                        addClassVar(getMainClassName(), name_AST.getText(), true);
				}
				if ( _t == null ) _t = ASTNULL;
				switch ( _t.Type ) {
				case ARGDECLS:
				{
					formalParameterList(_t);
					_t = retTree_;
					if (0 == inputState.guessing) {
						astFactory.addASTChild(currentAST, returnAST);
					}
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
				currentAST = __currentAST129;
				_t = __t129;
				_t = _t.getNextSibling();
				if (0 == inputState.guessing) {
				                        // In the plain form the main class name is lowercased
				                        // before it is stored.
				                        functionProcedureClassName = getMainClassName().ToLower();
				}
				procedureDefinition_AST = currentAST.root;
			}
			else {
				// Any node kind other than PROCEDURE_LIT is a syntax error here.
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
			}
			else {
				throw;
			}
		}
		returnAST = procedureDefinition_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Wraps an unpacked structured type in a copy of its PACKED node when one is present. ARRAY,
	/// RECORD and SET nodes pass straight to unpackedStructuredType with no added node.
	/// </summary>
	public void structuredType(AST _t) {
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST structuredType_AST = null;
		try {      // for error handling
			if ( _t == null ) _t = ASTNULL;
			switch ( _t.Type ) {
			case PACKED:
			{
				// The PACKED node is saved so the walk resumes at its next sibling after its
				// single structured child.
				AST __t164 = _t;
				AST tmp77_AST = null;
				tmp77_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp77_AST);
				ASTPair __currentAST164 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,PACKED);
				_t = _t.getFirstChild();
				unpackedStructuredType(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST164;
				_t = __t164;
				_t = _t.getNextSibling();
				structuredType_AST = currentAST.root;
				break;
			}
			case ARRAY:
			case RECORD:
			case SET:
			{
				unpackedStructuredType(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				structuredType_AST = currentAST.root;
				break;
			}
			default:
			{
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
			}
			else {
				throw;
			}
		}
		returnAST = structuredType_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Sends ARRAY, RECORD and SET nodes to arrayType, recordType and setType and returns their
	/// tree in returnAST; any other kind is reported as an error.
	/// </summary>
	public void unpackedStructuredType(AST _t) {
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST unpackedStructuredType_AST = null;
		
		try {      // for error handling
			if ( _t == null ) _t = ASTNULL;
			switch ( _t.Type ) {
			case ARRAY:
			{
				arrayType(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				unpackedStructuredType_AST = currentAST.root;
				break;
			}
			case RECORD:
			{
				recordType(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				unpackedStructuredType_AST = currentAST.root;
				break;
			}
			case SET:
			{
				setType(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				unpackedStructuredType_AST = currentAST.root;
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
		}
		catch (RecognitionException ex) {
			// The same recovery as the other rules: report and skip one node outside guessing,
			// rethrow inside.
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			}
			else {
				throw;
			}
		}
		// After a reported error, returnAST is null and retTree_ points one node past the failing
		// one.
		returnAST = unpackedStructuredType_AST;
		retTree_ = _t;
	}
	
}
