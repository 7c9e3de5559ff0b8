/*
 * Walks a parsed script tree node by node and rebuilds a copy of it through astFactory. It covers
 * identifier lists, variable and type references, set and range elements, argument lists, and the
 * try/except, if, case, loop and with statement forms. Every method takes the node to match and
 * leaves two results in shared fields: its built subtree in returnAST and the node to continue
 * from in retTree_. Each caller therefore reads both right after a call and before making another.
 * Rooted nodes are handled the same way each time: copy the root, descend into its first child,
 * match the children in order, then restore the outer ASTPair and step to the root's next sibling.
 * While inputState.guessing is nonzero, subtree copies are not attached and recognition errors are
 * rethrown instead of reported.
 */
using antlr;
using antlr.collections;

public 	partial class WScriptTreeParserSuper : antlr.TreeParser	{
	
	/// <summary>
	/// Matches an IDLIST node holding one or more IDENT children and copies it. When the
	/// addToClassVars flag is set, each identifier's text is also passed to addClassVar under
	/// functionProcedureClassName, so the flag and the class name must be set before the call.
	/// </summary>
	public void identifierList(AST _t) {
		AST identifierList_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST identifierList_AST = null;
		AST s1 = null;
		
		try {
			// for error handling
			AST __t301 = _t;
			AST tmp70_AST = null;
			AST tmp70_AST_in = null;
			tmp70_AST = astFactory.create(_t);
			tmp70_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp70_AST);
			// The IDLIST root is remembered so that, once its children are walked, the walk can
			// resume at its next sibling. Saving the outer pair and moving child into root makes
			// the copy the parent of every child copied after it.
			ASTPair __currentAST301 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,IDLIST);
			_t = _t.getFirstChild();
			{
			// _cnt302 counts matched identifiers. A non-IDENT node ends the loop only after at
			// least one was seen, so an IDLIST with no children raises NoViableAltException.
			int _cnt302=0;
			for (;;) {
				// Running past the last child yields null. ASTNULL replaces it so its Type,
				// NULL_TREE_LOOKAHEAD, can be tested, and it then ends the loop like any other
				// non-matching node.
				if (_t==null) _t=ASTNULL;
				if ((_t.Type==IDENT)) {
					s1 = _t;
					AST tmp71_AST = null;
					AST tmp71_AST_in = null;
					tmp71_AST = astFactory.create(s1);
					tmp71_AST_in = _t;
					astFactory.addASTChild(currentAST, tmp71_AST);
					match(_t,IDENT);
					_t = _t.getNextSibling();
					// Registration is skipped while guessing, so a trial match that is later
					// abandoned adds no class variables.
					if(0 == inputState.guessing)
					{
						    if(addToClassVars)
						        addClassVar(functionProcedureClassName, tmp71_AST.getText());
						
					}
				}
				else {
					if (_cnt302 >= 1) { goto _loop302; } else {throw new antlr.NoViableAltException(_t);}
				}
				
				_cnt302++;
			}
			_loop302:;
			}  // ( ... )+
			// Restoring the saved pair returns to the caller's level. Stepping from the saved root
			// rather than the current child moves past the whole IDLIST subtree.
			currentAST = __currentAST301;
			_t = __t301;
			_t = _t.getNextSibling();
			identifierList_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			// When not guessing, the error is reported and the walk skips the node it failed on so
			// the caller can carry on. While guessing, the exception propagates so the enclosing
			// trial fails as a whole.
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
		// returnAST is null after a failed match, because identifierList_AST is only assigned once
		// the full subtree has matched.
		returnAST = identifierList_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Accepts either an LPAREN node wrapping one expression, copied as LPAREN with the
	/// expression's tree as its child, or a bare IDENT leaf. Any other node type is an error.
	/// </summary>
	public void variableIdentifier(AST _t) {
		AST variableIdentifier_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST variableIdentifier_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case LPAREN:
			{
				AST __t303 = _t;
				AST tmp72_AST = null;
				AST tmp72_AST_in = null;
				tmp72_AST = astFactory.create(_t);
				tmp72_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp72_AST);
				ASTPair __currentAST303 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,LPAREN);
				_t = _t.getFirstChild();
				// expression leaves its result in returnAST and its resume point in retTree_. Both
				// must be read at once, before another call overwrites them.
				expression(_t);
				_t = retTree_;
				if(0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				// The expression's own resume point is discarded here: any extra children under
				// LPAREN are not examined, since the walk continues from the LPAREN node's
				// sibling.
				currentAST = __currentAST303;
				_t = __t303;
				_t = _t.getNextSibling();
				variableIdentifier_AST = currentAST.root;
				break;
			}
			case IDENT:
			{
				AST tmp73_AST = null;
				AST tmp73_AST_in = null;
				tmp73_AST = astFactory.create(_t);
				tmp73_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp73_AST);
				match(_t,IDENT);
				_t = _t.getNextSibling();
				variableIdentifier_AST = currentAST.root;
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
		returnAST = variableIdentifier_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches a SET node with zero or more children whose types are in tokenSet_3_, passing each
	/// to element. An empty SET is accepted and copied as a lone node.
	/// </summary>
	public void set(AST _t) {
		AST set_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST set_AST = null;
		
		try {      // for error handling
			AST __t305 = _t;
			AST tmp74_AST = null;
			AST tmp74_AST_in = null;
			tmp74_AST = astFactory.create(_t);
			tmp74_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp74_AST);
			ASTPair __currentAST305 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,SET);
			_t = _t.getFirstChild();
			{
			for (;;) {
				if (_t==null) _t=ASTNULL;
				// The first child whose type is outside tokenSet_3_ ends the loop. Children after
				// it are not examined, because the walk then resumes from the SET node's sibling.
				if ((tokenSet_3_.member(_t.Type))) {
					element(_t);
					_t = retTree_;
					if(0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else
				{
					goto _loop307_breakloop;
				}
				
			}
_loop307_breakloop:			;
			}    // ( ... )*
			currentAST = __currentAST305;
			_t = __t305;
			_t = _t.getNextSibling();
			set_AST = currentAST.root;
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
		returnAST = set_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies a single STRING_LITERAL leaf and advances to its sibling.
	/// </summary>
	public void stringlit(AST _t) {
		AST stringlit_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST stringlit_AST = null;
		
		try {      // for error handling
			AST tmp75_AST = null;
			AST tmp75_AST_in = null;
			tmp75_AST = astFactory.create(_t);
			tmp75_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp75_AST);
			match(_t,STRING_LITERAL);
			_t = _t.getNextSibling();
			stringlit_AST = currentAST.root;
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
		returnAST = stringlit_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// An element is either a DOTDOT range with two expression children, or a single expression of
	/// any of the node types listed further down.
	/// </summary>
	public void element(AST _t) {
		AST element_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST element_AST = null;
		AST d1 = null;
		AST e3_AST = null;
		AST e4_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case DOTDOT:
			{
				AST __t313 = _t;
				// d1 is null when the walk had already run off the end, in which case match below
				// throws. The DOTDOT copy made from it is not attached to currentAST here; it is
				// placed as the root when the range tree is assembled.
				d1 = (_t==ASTNULL) ? null : _t;
				AST tmp77_AST = null;
				tmp77_AST = astFactory.create(d1);
				ASTPair __currentAST313 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,DOTDOT);
				_t = _t.getFirstChild();
				expression(_t);
				_t = retTree_;
				if(0 == inputState.guessing)
				{
					e3_AST = returnAST;
				}
				expression(_t);
				_t = retTree_;
				if(0 == inputState.guessing)
				{
					e4_AST = returnAST;
				}
				// The operands are captured only when not guessing, so while guessing element
				// returns null for a range.
				if(0 == inputState.guessing)
				{
					element_AST = currentAST.root;
					
					// currentAST.root is still null at this point, so make skips it and the inner
					// DOTDOT tree becomes the result. That tree takes the DOTDOT copy as root and
					// adds e4, then e3, as children, reversing the input order: for an input
					// DOTDOT(1, 10), the copy returned is DOTDOT(10, 1).
					element_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(element_AST).add(astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(tmp77_AST).add(e4_AST).add(e3_AST))));
					
					currentAST.root = element_AST;
					// currentAST is pointed at the finished tree, and advanceChildToEnd leaves
					// child at its last top-level child. The pair is replaced by the saved one
					// right after, but element_AST still carries the tree out.
					if ( (null != element_AST) && (null != element_AST.getFirstChild()) )
						currentAST.child = element_AST.getFirstChild();
					else
						currentAST.child = element_AST;
					currentAST.advanceChildToEnd();
				}
				currentAST = __currentAST313;
				_t = __t313;
				_t = _t.getNextSibling();
				break;
			}
			// Every other accepted type is passed to expression as a whole. Because the
			// expression's tree is the first child added to an empty pair, it becomes element's
			// result with no wrapper node.
			case PROC_CALL:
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
				if(0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				element_AST = currentAST.root;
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
		returnAST = element_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Chooses between variable and typeIdentifier by the node type alone. tokenSet_1_ is tested
	/// first, so a type present in both sets is treated as a variable.
	/// </summary>
	public void specialVariable(AST _t) {
		AST specialVariable_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST specialVariable_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			if ((tokenSet_1_.member(_t.Type))) {
				variable(_t);
				_t = retTree_;
				if(0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				specialVariable_AST = currentAST.root;
			}
			else if ((tokenSet_4_.member(_t.Type))) {
				typeIdentifier(_t);
				_t = retTree_;
				if(0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				specialVariable_AST = currentAST.root;
			}
			else {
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
		returnAST = specialVariable_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies an ARGLIST node and passes each child with a type in tokenSet_2_ to actualParameter.
	/// An argument list with no children is accepted.
	/// </summary>
	public void parameterList(AST _t) {
		AST parameterList_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST parameterList_AST = null;
		
		try {      // for error handling
			AST __t318 = _t;
			AST tmp78_AST = null;
			AST tmp78_AST_in = null;
			tmp78_AST = astFactory.create(_t);
			tmp78_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp78_AST);
			ASTPair __currentAST318 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,ARGLIST);
			_t = _t.getFirstChild();
			{
			for (;;) {
				if (_t==null) _t=ASTNULL;
				// The loop stops at the first child outside tokenSet_2_; the walk then resumes
				// from the ARGLIST node's sibling.
				if ((tokenSet_2_.member(_t.Type))) {
					actualParameter(_t);
					_t = retTree_;
					if(0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else
				{
					goto _loop320_breakloop;
				}
				
			}
_loop320_breakloop:			;
			}    // ( ... )*
			currentAST = __currentAST318;
			_t = __t318;
			_t = _t.getNextSibling();
			parameterList_AST = currentAST.root;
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
		returnAST = parameterList_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Handles two bracket forms, LBRACK and LBRACK2, with identical bodies. Each needs at least
	/// one expression child in tokenSet_2_ and is copied with its expressions beneath it, keeping
	/// the bracket node's type as the root.
	/// </summary>
	public void arrayArgs(AST _t) {
		AST arrayArgs_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST arrayArgs_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case LBRACK:
			{
				AST __t316 = _t;
				AST tmp79_AST = null;
				AST tmp79_AST_in = null;
				tmp79_AST = astFactory.create(_t);
				tmp79_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp79_AST);
				ASTPair __currentAST316 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,LBRACK);
				_t = _t.getFirstChild();
				{
				int _cnt317=0;
				for (;;) {
					if (_t==null) _t=ASTNULL;
					if ((tokenSet_2_.member(_t.Type))) {
						expression(_t);
						_t = retTree_;
						if(0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else {
						// With no expression matched yet, a non-matching first child, including
						// ASTNULL for an empty bracket, raises NoViableAltException.
						if (_cnt317 >= 1) { goto _loop317; } else {throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt317++;
				}
				_loop317:;
				}  // ( ... )+
				currentAST = __currentAST316;
				_t = __t316;
				_t = _t.getNextSibling();
				arrayArgs_AST = currentAST.root;
				break;
			}
			case LBRACK2:
			{
				AST __t319 = _t;
				AST tmp80_AST = null;
				AST tmp80_AST_in = null;
				tmp80_AST = astFactory.create(_t);
				tmp80_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp80_AST);
				ASTPair __currentAST319 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,LBRACK2);
				_t = _t.getFirstChild();
				{
				int _cnt320=0;
				for (;;) {
					if (_t==null) _t=ASTNULL;
					if ((tokenSet_2_.member(_t.Type))) {
						expression(_t);
						_t = retTree_;
						if(0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else {
						if (_cnt320 >= 1) { goto _loop320; } else {throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt320++;
				}
				_loop320:;
				}  // ( ... )+
				currentAST = __currentAST319;
				_t = __t319;
				_t = _t.getNextSibling();
				arrayArgs_AST = currentAST.root;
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
		returnAST = arrayArgs_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Accepts the leaf type names IDENT, CHAR, BOOL, INTEGER and REAL and copies them unchanged.
	/// It also accepts a STRING node that may carry one child.
	/// </summary>
	public void typeIdentifier(AST _t) {
		AST typeIdentifier_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST typeIdentifier_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case IDENT:
			{
				AST tmp81_AST = null;
				AST tmp81_AST_in = null;
				tmp81_AST = astFactory.create(_t);
				tmp81_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp81_AST);
				match(_t,IDENT);
				_t = _t.getNextSibling();
				typeIdentifier_AST = currentAST.root;
				break;
			}
			case CHAR:
			{
				AST tmp82_AST = null;
				AST tmp82_AST_in = null;
				tmp82_AST = astFactory.create(_t);
				tmp82_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp82_AST);
				match(_t,CHAR);
				_t = _t.getNextSibling();
				typeIdentifier_AST = currentAST.root;
				break;
			}
			case BOOL:
			{
				AST tmp83_AST = null;
				AST tmp83_AST_in = null;
				tmp83_AST = astFactory.create(_t);
				tmp83_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp83_AST);
				match(_t,BOOL);
				_t = _t.getNextSibling();
				typeIdentifier_AST = currentAST.root;
				break;
			}
			case INTEGER:
			{
				AST tmp84_AST = null;
				AST tmp84_AST_in = null;
				tmp84_AST = astFactory.create(_t);
				tmp84_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp84_AST);
				match(_t,INTEGER);
				_t = _t.getNextSibling();
				typeIdentifier_AST = currentAST.root;
				break;
			}
			case REAL:
			{
				AST tmp85_AST = null;
				AST tmp85_AST_in = null;
				tmp85_AST = astFactory.create(_t);
				tmp85_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp85_AST);
				match(_t,REAL);
				_t = _t.getNextSibling();
				typeIdentifier_AST = currentAST.root;
				break;
			}
			case STRING:
			{
				AST __t324 = _t;
				AST tmp86_AST = null;
				AST tmp86_AST_in = null;
				tmp86_AST = astFactory.create(_t);
				tmp86_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp86_AST);
				ASTPair __currentAST324 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,STRING);
				_t = _t.getFirstChild();
				// A STRING with no children arrives here as ASTNULL and takes the
				// NULL_TREE_LOOKAHEAD case, so a plain STRING is valid. A child of any type other
				// than IDENT, NUM_INT or NUM_REAL is an error.
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type )
				{
				case IDENT:
				{
					AST tmp87_AST = null;
					AST tmp87_AST_in = null;
					tmp87_AST = astFactory.create(_t);
					tmp87_AST_in = _t;
					astFactory.addASTChild(currentAST, tmp87_AST);
					match(_t,IDENT);
					_t = _t.getNextSibling();
					break;
				}
				case NUM_INT:
				{
					AST tmp88_AST = null;
					AST tmp88_AST_in = null;
					tmp88_AST = astFactory.create(_t);
					tmp88_AST_in = _t;
					astFactory.addASTChild(currentAST, tmp88_AST);
					match(_t,NUM_INT);
					_t = _t.getNextSibling();
					break;
				}
				case NUM_REAL:
				{
					AST tmp89_AST = null;
					AST tmp89_AST_in = null;
					tmp89_AST = astFactory.create(_t);
					tmp89_AST_in = _t;
					astFactory.addASTChild(currentAST, tmp89_AST);
					match(_t,NUM_REAL);
					_t = _t.getNextSibling();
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
				// Only the first child of STRING is examined; the walk resumes from the STRING
				// node's sibling.
				currentAST = __currentAST324;
				_t = __t324;
				_t = _t.getNextSibling();
				typeIdentifier_AST = currentAST.root;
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
		returnAST = typeIdentifier_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Each argument is a single expression. Added to an empty pair, its tree becomes the result
	/// itself, with no wrapper node around it.
	/// </summary>
	public void actualParameter(AST _t) {
		AST actualParameter_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST actualParameter_AST = null;
		
		try {      // for error handling
			expression(_t);
			_t = retTree_;
			if(0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			actualParameter_AST = currentAST.root;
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
		returnAST = actualParameter_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies a SCRIPT_INIT node and the statements beneath it, as long as each child's type is in
	/// tokenSet_0_. The node may have no children.
	/// </summary>
	public void initStatement2(AST _t) {
		AST initStatement2_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST initStatement2_AST = null;
		
		try {      // for error handling
			AST __t328 = _t;
			AST tmp90_AST = null;
			AST tmp90_AST_in = null;
			tmp90_AST = astFactory.create(_t);
			tmp90_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp90_AST);
			ASTPair __currentAST328 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,SCRIPT_INIT);
			_t = _t.getFirstChild();
			{
			for (;;) {
				if (_t==null) _t=ASTNULL;
				if ((tokenSet_0_.member(_t.Type))) {
					statement(_t);
					_t = retTree_;
					if(0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else
				{
					goto _loop330_breakloop;
				}
				
			}
_loop330_breakloop:			;
			}    // ( ... )*
			currentAST = __currentAST328;
			_t = __t328;
			_t = _t.getNextSibling();
			initStatement2_AST = currentAST.root;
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
		returnAST = initStatement2_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Requires the TRY_LIT children in a fixed order: a statements block, an EXCEPT marker, a
	/// second statements block and an END marker. The markers are copied as children too, so the
	/// output keeps all four in place.
	/// </summary>
	public void tryExceptStatement(AST _t) {
		AST tryExceptStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST tryExceptStatement_AST = null;
		
		try {      // for error handling
			AST __t342 = _t;
			AST tmp91_AST = null;
			AST tmp91_AST_in = null;
			tmp91_AST = astFactory.create(_t);
			tmp91_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp91_AST);
			ASTPair __currentAST342 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,TRY_LIT);
			_t = _t.getFirstChild();
			statements(_t);
			_t = retTree_;
			if(0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			AST tmp92_AST = null;
			AST tmp92_AST_in = null;
			tmp92_AST = astFactory.create(_t);
			tmp92_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp92_AST);
			// If a marker is missing or out of order, match throws here and the catch reports it.
			// tryExceptStatement_AST is still null at that point, so the partial copy is not
			// returned.
			match(_t,EXCEPT);
			_t = _t.getNextSibling();
			statements(_t);
			_t = retTree_;
			if(0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			AST tmp93_AST = null;
			AST tmp93_AST_in = null;
			tmp93_AST = astFactory.create(_t);
			tmp93_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp93_AST);
			match(_t,END);
			_t = _t.getNextSibling();
			currentAST = __currentAST342;
			_t = __t342;
			_t = _t.getNextSibling();
			tryExceptStatement_AST = currentAST.root;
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
		returnAST = tryExceptStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Dispatches on the node type to ifStatement or caseStatement. The chosen subtree is returned
	/// as it is, since the first child added to an empty pair becomes its root.
	/// </summary>
	public void conditionalStatement(AST _t) {
		AST conditionalStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST conditionalStatement_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case IF:
			{
				ifStatement(_t);
				_t = retTree_;
				if(0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				conditionalStatement_AST = currentAST.root;
				break;
			}
			case CASE:
			{
				caseStatement(_t);
				_t = retTree_;
				if(0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				conditionalStatement_AST = currentAST.root;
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
		returnAST = conditionalStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Dispatches WHILE, REPEAT and FOR nodes to the matching loop method and returns that method's
	/// subtree unwrapped.
	/// </summary>
	public void repetetiveStatement(AST _t) {
		AST repetetiveStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST repetetiveStatement_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case WHILE:
			{
				whileStatement(_t);
				_t = retTree_;
				if(0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				repetetiveStatement_AST = currentAST.root;
				break;
			}
			case REPEAT:
			{
				repeatStatement(_t);
				_t = retTree_;
				if(0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				repetetiveStatement_AST = currentAST.root;
				break;
			}
			case FOR:
			{
				forStatement(_t);
				_t = retTree_;
				if(0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				repetetiveStatement_AST = currentAST.root;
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
		returnAST = repetetiveStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches WITH with two children in order: the record variable list, then one statement. Both
	/// results are copied beneath the WITH copy.
	/// </summary>
	public void withStatement(AST _t) {
		AST withStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST withStatement_AST = null;
		
		try {      // for error handling
			AST __t350 = _t;
			AST tmp94_AST = null;
			AST tmp94_AST_in = null;
			tmp94_AST = astFactory.create(_t);
			tmp94_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp94_AST);
			ASTPair __currentAST350 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,WITH);
			_t = _t.getFirstChild();
			recordVariableList(_t);
			_t = retTree_;
			if(0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			statement(_t);
			_t = retTree_;
			if(0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			currentAST = __currentAST350;
			_t = __t350;
			_t = _t.getNextSibling();
			withStatement_AST = currentAST.root;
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
		returnAST = withStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches IF with a condition expression, a then statement and an optional third statement.
	/// </summary>
	public void ifStatement(AST _t) {
		AST ifStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST ifStatement_AST = null;
		
		try {      // for error handling
			AST __t337 = _t;
			AST tmp95_AST = null;
			AST tmp95_AST_in = null;
			tmp95_AST = astFactory.create(_t);
			tmp95_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp95_AST);
			ASTPair __currentAST337 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,IF);
			_t = _t.getFirstChild();
			expression(_t);
			_t = retTree_;
			if(0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			statement(_t);
			_t = retTree_;
			if(0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			// The optional third child is recognized by its type among the statement kinds listed.
			// If there is no third child, it appears as ASTNULL with type NULL_TREE_LOOKAHEAD; any
			// other type is an error.
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case BLOCK:
			case PROC_CALL:
			case EMPTYSTATEMENT:
			case SCRIPT_INIT:
			case VAR2:
			case CS_INCLUDE:
			case SET_OPTVAR:
			case COLON:
			case ASSIGN:
			case GOTO:
			case RAISE:
			case RETURNSTATEMENT:
			case ABORTSTATEMENT:
			case TRY_LIT:
			case IF:
			case CASE:
			case WHILE:
			case REPEAT:
			case FOR:
			case WITH:
			case CONST:
			case TYPE:
			case VAR:
			case PROCEDURE_LIT:
			case FUNCTION_LIT:
			case CONSTRUCTOR:
			case DESTRUCTOR:
			{
				statement(_t);
				_t = retTree_;
				if(0 == inputState.guessing)
				{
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
				throw new antlr.NoViableAltException(_t);
			}
			}
			currentAST = __currentAST337;
			_t = __t337;
			_t = _t.getNextSibling();
			ifStatement_AST = currentAST.root;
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
		returnAST = ifStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Rebuilds a CASE node as CASE(selector, case list, range-elements node, default part) instead
	/// of copying its children one by one.
	/// </summary>
	public void caseStatement(AST _t) {
		AST caseStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST caseStatement_AST = null;
		AST c1 = null;
		AST e2_AST_in = null;
		AST c_id_AST = null;
		AST caseListElements_AST_in = null;
		AST c2_AST = null;
		AST defaultStatements_AST_in = null;
		AST c_def_AST = null;
		
		try {      // for error handling
			AST __t332 = _t;
			// c1 is null if the walk had run off the end; match then throws. As with DOTDOT, the
			// CASE copy is held aside and becomes the root only when the tree is assembled.
			c1 = (_t==ASTNULL) ? null : _t;
			AST tmp96_AST = null;
			AST tmp96_AST_in = null;
			tmp96_AST = astFactory.create(c1);
			tmp96_AST_in = _t;
			ASTPair __currentAST332 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,CASE);
			_t = _t.getFirstChild();
			e2_AST_in = (_t == ASTNULL) ? null : _t;
			expression(_t);
			_t = retTree_;
			if(0 == inputState.guessing)
			{
				c_id_AST = returnAST;
			}
			if(0 == inputState.guessing)
			{
				// utilAST is a class field set to a fresh CASE_RANGE_ELEMENTS node before
				// caseListElements and defaultStatements run, so any use they make of that field
				// acts on this node.
				utilAST = astFactory.make( (new antlr.collections.impl.ASTArray(1)).add(astFactory.create(CASE_RANGE_ELEMENTS)));
			}
			caseListElements_AST_in = (_t == ASTNULL) ? null : _t;
			caseListElements(_t);
			_t = retTree_;
			if(0 == inputState.guessing)
			{
				c2_AST = returnAST;
			}
			defaultStatements_AST_in = (_t == ASTNULL) ? null : _t;
			defaultStatements(_t);
			_t = retTree_;
			if(0 == inputState.guessing)
			{
				c_def_AST = returnAST;
			}
			if(0 == inputState.guessing)
			{
				caseStatement_AST = currentAST.root;
				
				// The CASE copy becomes the root because currentAST.root is null. Its children
				// are, in order, the selector, the case list, the CASE_RANGE_ELEMENTS node and the
				// default part, and make skips any that are null. utilAST is then cleared so the
				// next case statement starts without it.
				caseStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(5)).add(tmp96_AST).add(c_id_AST).add(c2_AST).add(utilAST).add(c_def_AST));
				utilAST = null;
				
				currentAST.root = caseStatement_AST;
				if ( (null != caseStatement_AST) && (null != caseStatement_AST.getFirstChild()) )
					currentAST.child = caseStatement_AST.getFirstChild();
				else
					currentAST.child = caseStatement_AST;
				currentAST.advanceChildToEnd();
			}
			currentAST = __currentAST332;
			_t = __t332;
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
		// While guessing, caseStatement_AST is never assigned and utilAST is left untouched, so
		// the result is null.
		returnAST = caseStatement_AST;
		retTree_ = _t;
	}
}
