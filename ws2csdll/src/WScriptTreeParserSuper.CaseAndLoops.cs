/*
 * Walks an existing tree of case lists, constants and while, repeat and for loops, and builds a
 * copy of each node through astFactory as it goes. Each method matches the node type it expects,
 * steps into the children with getFirstChild, and calls other rule methods, reading their results
 * from returnAST and retTree_. It then returns to the saved node and moves on to that node's next
 * sibling. Child results are attached and fields are changed only while inputState.guessing is
 * zero. constant records the kind of literal it saw in the shared constType field, and
 * forStatement swaps its copied tree for a restructured FOR tree.
 */
using System;
using antlr;
public partial class WScriptTreeParserSuper : antlr.TreeParser       
{
	/// <summary>
	/// Matches one or more consecutive COLON siblings, passing each to caseListElement and
	/// collecting their trees as siblings under currentAST. For example, with COLON, COLON, BLOCK
	/// the loop runs twice, breaks on BLOCK and leaves retTree_ at BLOCK. If the first node is not
	/// a COLON, _cnt1078 is still 0, so NoViableAltException is thrown instead of returning an
	/// empty list.
	/// </summary>
	public void caseListElements(antlr.collections.AST _t) {
		
		antlr.collections.AST caseListElements_AST_in = _t;
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST caseListElements_AST = null;
		
		try {      // for error handling
			{
				int _cnt1078=0;
				for (;;) {
					// At the end of a sibling list _t is null, so it is swapped for ASTNULL to
					// make .Type readable. ASTNULL fails the COLON test, which ends the loop.
					if (_t == null) _t=ASTNULL;
					if ((_t.Type==COLON)) {
						caseListElement(_t);
						_t = retTree_;
						if (0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else {
						if (_cnt1078 >= 1) { break; } else { throw new antlr.NoViableAltException(_t);  }
					}
					
					_cnt1078++;
				}
			}  // ( ... )+
			caseListElements_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			// In normal mode the error is reported and the offending node is skipped, so the
			// caller can carry on with the next sibling. While guessing, the exception is rethrown
			// so the enclosing trial match sees the failure. Every catch block in these methods
			// follows this rule.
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
		// Each method hands back its built subtree in returnAST and the node to resume from in
		// retTree_. Callers must read both right after the call, before another rule overwrites
		// them.
		returnAST = caseListElements_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Accepts an optional BLOCK, which is walked by statements. When there is no node
	/// (NULL_TREE_LOOKAHEAD), nothing is added, currentAST.root stays null and returnAST is null.
	/// Any other node type throws.
	/// </summary>
	public void defaultStatements(antlr.collections.AST _t) {
		
		antlr.collections.AST defaultStatements_AST_in = _t;
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST defaultStatements_AST = null;
		
		try {      // for error handling
			if (_t == null) _t=ASTNULL;
			switch ( _t.Type )
			{
			case BLOCK:
			{
				statements(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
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
			defaultStatements_AST = currentAST.root;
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
		returnAST = defaultStatements_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Both alternatives begin with a COLON node, so the node type alone cannot choose between
	/// them. The method first tries a COLON whose first child is CONSTLIST, then one whose first
	/// child is CONSTLISTRANGE, and walks whichever matches first.
	/// </summary>
	public void caseListElement(antlr.collections.AST _t) {
		
		antlr.collections.AST caseListElement_AST_in = _t;
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST caseListElement_AST = null;
		antlr.collections.AST stList_AST = null;
		antlr.collections.AST stRange_AST = null;
		
					antlr.collections.AST stList = null;
					antlr.collections.AST stRange = null;
		
		
		try {      // for error handling
			bool synPredMatched1069 = false;
			if ((_t.Type==COLON)) {
				// The COLON is saved so the walk can rewind after the trial. Raising
				// inputState.guessing makes the trial attach no results and makes a mismatch throw
				// to the local catch rather than being reported.
				antlr.collections.AST __t1069 = _t;
				synPredMatched1069 = true;
				inputState.guessing++;
				try {
					{
						antlr.collections.AST __t1070 = _t;
						// The trial pushes and pops the builder state the same way the real rule
						// does, so currentAST is back as it was afterwards.
						antlr.ASTPair __currentAST1070 = currentAST.copy();
						currentAST.root = currentAST.child;
						currentAST.child = null;
						match(_t,COLON);
						_t = _t.getFirstChild();
						match(_t,CONSTLIST);
						_t = _t.getNextSibling();
						currentAST = __currentAST1070;
						_t = __t1070;
						_t = _t.getNextSibling();
					}
				}
				catch (antlr.RecognitionException)	{
					// A mismatch only means this alternative is absent; control goes on to the
					// range test.
					synPredMatched1069 = false;
				}
				// Rewinds to the COLON whether or not the trial matched, so the chosen rule walks
				// the whole subtree from its root.
				_t = __t1069;
				inputState.guessing--;
			}
			if (synPredMatched1069)
			{
				// constLists walks the COLON with its CONSTLIST and statement, and its tree
				// becomes this element's result.
				constLists(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				caseListElement_AST = currentAST.root;
			}
			else {
				bool synPredMatched1073 = false;
				if ((_t.Type==COLON)) {
					antlr.collections.AST __t1073 = _t;
					synPredMatched1073 = true;
					inputState.guessing++;
					try {
						{
							antlr.collections.AST __t1074 = _t;
							antlr.ASTPair __currentAST1074 = currentAST.copy();
							currentAST.root = currentAST.child;
							currentAST.child = null;
							match(_t,COLON);
							_t = _t.getFirstChild();
							match(_t,CONSTLISTRANGE);
							_t = _t.getNextSibling();
							currentAST = __currentAST1074;
							_t = __t1074;
							_t = _t.getNextSibling();
						}
					}
					catch (antlr.RecognitionException)	{
						synPredMatched1073 = false;
					}
					_t = __t1073;
					inputState.guessing--;
				}
				if ( synPredMatched1073 )
				{
					{
						// The range result is passed to utilAST.addChild rather than currentAST,
						// and caseListElement_AST is not assigned on this path, so returnAST stays
						// null for a range element.
						stRange = (_t == ASTNULL) ? null :_t;
						constListRanges(_t);
						_t = retTree_;
						if (0 == inputState.guessing)
						{
							stRange_AST = returnAST;
						}
						if (0 == inputState.guessing)
						{
							utilAST.addChild(stRange_AST);
						}
					}
				}
				else {
					// Neither trial matched, so the COLON has some other first child.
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
		returnAST = caseListElement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks a COLON node whose children are a CONSTLIST subtree followed by one statement, and
	/// builds COLON(constList copy, statement copy).
	/// </summary>
	public void constLists(antlr.collections.AST _t) {
		
		antlr.collections.AST constLists_AST_in = _t;
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST constLists_AST = null;
		antlr.collections.AST l_AST = null;
		antlr.collections.AST stList_AST = null;
		
					antlr.collections.AST l = null;
					antlr.collections.AST stList = null;
					antlr.collections.AST l_AST_in=null;
					antlr.collections.AST stList_AST_in=null;
			
		
		try {      // for error handling
			antlr.collections.AST __t1070 = _t;
			l = (_t == ASTNULL) ? null : _t;
			// A copy of the COLON is added to the outer builder first. The copy() then saves that
			// builder, and setting root to child makes the new copy the parent for the children
			// added next.
			l_AST = astFactory.create(l);
			astFactory.addASTChild(currentAST, l_AST);
			antlr.ASTPair __currentAST1070 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,COLON);
			_t = _t.getFirstChild();
			constList(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			// stList is assigned but not read afterwards; the statement tree is taken from
			// returnAST.
			stList = (_t == ASTNULL) ? null : _t;
			statement(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				stList_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			// Restores the outer builder and steps to the COLON's next sibling, so retTree_ points
			// past the whole case element, not inside it.
			currentAST = __currentAST1070;
			_t = __t1070;
			_t = _t.getNextSibling();
			constLists_AST = currentAST.root;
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
		returnAST = constLists_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same shape as constLists, with a CONSTLISTRANGE subtree as the first child of the COLON
	/// instead of a CONSTLIST.
	/// </summary>
	public void constListRanges(antlr.collections.AST _t) {
		
		antlr.collections.AST constListRanges_AST_in = _t;
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST constListRanges_AST = null;
		antlr.collections.AST l_AST = null;
		antlr.collections.AST stList_AST = null;
		
					antlr.collections.AST l = null;
					antlr.collections.AST stList = null;
					antlr.collections.AST l_AST_in=null;
					antlr.collections.AST stList_AST_in=null;
			
		
		try {      // for error handling
			antlr.collections.AST __t1074 = _t;
			l = (_t == ASTNULL) ? null : _t;
			l_AST = astFactory.create(l);
			astFactory.addASTChild(currentAST, l_AST);
			antlr.ASTPair __currentAST1074 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,COLON);
			_t = _t.getFirstChild();
			constListRange(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			stList = (_t == ASTNULL) ? null : _t;
			statement(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				stList_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			currentAST = __currentAST1074;
			_t = __t1074;
			_t = _t.getNextSibling();
			constListRanges_AST = currentAST.root;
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
		returnAST = constListRanges_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks a CONSTLIST node whose children are one or more constants, copying each under a copy
	/// of the CONSTLIST node.
	/// </summary>
	public void constList(antlr.collections.AST _t) {
		
		antlr.collections.AST constList_AST_in = _t;
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST constList_AST = null;
		
					antlr.collections.AST __t1076 = _t;
					antlr.collections.AST t2_AST = null;
					antlr.collections.AST t2 = null;
					t2_AST = astFactory.create(_t);
					t2 = _t;
					astFactory.addASTChild(currentAST, t2_AST);
					antlr.ASTPair __currentAST1076 = currentAST.copy();
					currentAST.root = currentAST.child;
					currentAST.child = null;
				
		
		try {      // for error handling
			match(_t,CONSTLIST);
			_t = _t.getFirstChild();
			{
				int _cnt1078=0;
				for (;;) {
					if (_t == null) _t=ASTNULL;
					// A child continues the list only if its type is in tokenSet_2_. The loop
					// stops at the first child that is not, or throws if that happens before any
					// constant has matched.
					if ((tokenSet_2_.member(_t.Type))) {
						constant(_t);
						_t = retTree_;
						if (0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else {
						if (_cnt1078 >= 1) { break; } else { throw new antlr.NoViableAltException(_t);  }
					}
					
					_cnt1078++;
				}
			}  // ( ... )+
			// Returns to the CONSTLIST node and its next sibling, which become the caller's resume
			// point.
			currentAST = __currentAST1076;
			_t = __t1076;
			_t = _t.getNextSibling();
			constList_AST = currentAST.root;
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
		returnAST = constList_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks a CONSTLISTRANGE node whose children are one or more DOTDOT nodes, each holding
	/// exactly two constant children. For example, CONSTLISTRANGE(DOTDOT(1,5), DOTDOT(7,9)) runs
	/// the loop twice and is copied with the same shape.
	/// </summary>
	public void constListRange(antlr.collections.AST _t) {
		
		antlr.collections.AST constListRange_AST_in = _t;
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST constListRange_AST = null;
		
					antlr.collections.AST __t1080 = _t;
					antlr.collections.AST t2_AST = null;
					antlr.collections.AST t2 = null;
					t2_AST = astFactory.create(_t);
					t2 = _t;
					astFactory.addASTChild(currentAST, t2_AST);
					antlr.ASTPair __currentAST1080 = currentAST.copy();
					currentAST.root = currentAST.child;
					currentAST.child = null;
				
		
		try {      // for error handling
			match(_t,CONSTLISTRANGE);
			_t = _t.getFirstChild();
			{
				int _cnt1086=0;
				for (;;) {
					if (_t == null) _t=ASTNULL;
					if ((_t.Type==DOTDOT)) {
						// Each DOTDOT gets its own push and pop of the builder, so its two
						// constants become its children, not siblings in the range list.
						antlr.collections.AST __t1082 = _t;
						antlr.collections.AST first_AST = null;
						antlr.collections.AST first = null;
						first_AST = astFactory.create(_t);
						first = _t;
						astFactory.addASTChild(currentAST, first_AST);
						antlr.ASTPair __currentAST1082 = currentAST.copy();
						currentAST.root = currentAST.child;
						currentAST.child = null;
						match(_t,DOTDOT);
						_t = _t.getFirstChild();
						constant(_t);
						_t = retTree_;
						if (0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						// The second constant is read from the retTree_ left by the first. A
						// DOTDOT with only one child fails here, because constant receives
						// ASTNULL.
						constant(_t);
						_t = retTree_;
						if (0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						currentAST = __currentAST1082;
						_t = __t1082;
						_t = _t.getNextSibling();
					}
					else {
						if (_cnt1086 >= 1) { break; } else { throw new antlr.NoViableAltException(_t);  }
					}
					
					_cnt1086++;
				}
			}  // ( ... )+
			// Restores the builder saved before the try, so the CONSTLISTRANGE copy is the root of
			// the result.
			currentAST = __currentAST1080;
			_t = __t1080;
			_t = _t.getNextSibling();
			constListRange_AST = currentAST.root;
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
		returnAST = constListRange_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies one constant-like node and records its kind in constType. The branches are tested in
	/// order, and the tokenSet_2_ expression case comes last, so any type that has its own branch
	/// above never reaches it.
	/// </summary>
	public void constant(antlr.collections.AST _t) {
		
		antlr.collections.AST constant_AST_in = _t;
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST constant_AST = null;
		antlr.collections.AST num_AST = null;
		antlr.collections.AST rl_AST = null;
		antlr.collections.AST p_AST = null;
		antlr.collections.AST a_AST = null;
		antlr.collections.AST s_AST = null;
		antlr.collections.AST a2_AST = null;
		antlr.collections.AST l_AST = null;
		
		   // Every call resets constType to "integer", so a branch that sets nothing leaves
		   // "integer". This holds for NUM_INT, WS_CONSTANT and identifiers other than true and
		   // false.
		   constType = "integer";
		
		
		try {      // for error handling
			if (_t == null) _t=ASTNULL;
			if ((_t.Type==NUM_INT)) {
				antlr.collections.AST num_AST_in = _t;
				num_AST = astFactory.create(num_AST_in);
				astFactory.addASTChild(currentAST, num_AST);
				match(_t,NUM_INT);
				_t = _t.getNextSibling();
				constant_AST = currentAST.root;
			}
			else if ((_t.Type==NUM_REAL)) {
				antlr.collections.AST rl_AST_in = _t;
				rl_AST = astFactory.create(rl_AST_in);
				astFactory.addASTChild(currentAST, rl_AST);
				match(_t,NUM_REAL);
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing )
				  {
				    constType = "float";
				  }
					constant_AST = currentAST.root;
			}
			else if ((_t.Type==PLUS)) {
				antlr.collections.AST __t1089 = _t;
				antlr.collections.AST p2_AST = null;
				antlr.collections.AST p = null;
				p2_AST = astFactory.create(_t);
				p = _t;
				astFactory.addASTChild(currentAST, p2_AST);
				antlr.ASTPair __currentAST1089 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,PLUS);
				_t = _t.getFirstChild();
				if (_t == null) _t=ASTNULL;
				switch ( _t.Type )
				{
				case NUM_INT:
				{
					antlr.collections.AST num_AST_in = _t;
					num_AST = astFactory.create(num_AST_in);
					astFactory.addASTChild(currentAST, num_AST);
					match(_t,NUM_INT);
					_t = _t.getNextSibling();
					break;
				}
				case NUM_REAL:
				{
					antlr.collections.AST rl_AST_in = _t;
					rl_AST = astFactory.create(rl_AST_in);
					astFactory.addASTChild(currentAST, rl_AST);
					match(_t,NUM_REAL);
					_t = _t.getNextSibling();
					if ( 0 == inputState.guessing )
					  {
					    constType = "float";
					  }
					break;
				}
				case IDENT:
				{
					antlr.collections.AST a2_AST_in = _t;
					a2_AST = astFactory.create(a2_AST_in);
					astFactory.addASTChild(currentAST, a2_AST);
					match(_t,IDENT);
					_t = _t.getNextSibling();
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				 }
				// The second child is optional. Any of the listed types is walked as an expression
				// and attached, while a missing child adds nothing.
				if (_t == null) _t=ASTNULL;
				switch ( _t.Type )
				{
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
					if (0 == inputState.guessing)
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
				// Returns to the PLUS node so the copy holds its children, and the walk resumes
				// after it.
				currentAST = __currentAST1089;
				_t = __t1089;
				_t = _t.getNextSibling();
				constant_AST = currentAST.root;
			}
			else if ((_t.Type==MINUS)) {
				antlr.collections.AST __t1096 = _t;
				antlr.collections.AST m_AST = null;
				antlr.collections.AST m = null;
				m_AST = astFactory.create(_t);
				m = _t;
				astFactory.addASTChild(currentAST, m_AST);
				antlr.ASTPair __currentAST1096 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,MINUS);
				_t = _t.getFirstChild();
				if (_t == null) _t=ASTNULL;
				switch ( _t.Type )
				{
				case NUM_INT:
				{
					antlr.collections.AST num_AST_in = _t;
					num_AST = astFactory.create(num_AST_in);
					astFactory.addASTChild(currentAST, num_AST);
					match(_t,NUM_INT);
					_t = _t.getNextSibling();
					break;
				}
				case NUM_REAL:
				{
					antlr.collections.AST rl_AST_in = _t;
					rl_AST = astFactory.create(rl_AST_in);
					astFactory.addASTChild(currentAST, rl_AST);
					match(_t,NUM_REAL);
					_t = _t.getNextSibling();
					if ( 0 == inputState.guessing )
					  {
					    constType = "float";
					  }
					break;
				}
				case IDENT:
				{
					antlr.collections.AST a2_AST_in = _t;
					a2_AST = astFactory.create(a2_AST_in);
					astFactory.addASTChild(currentAST, a2_AST);
					match(_t,IDENT);
					_t = _t.getNextSibling();
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				 }
				if (_t == null) _t=ASTNULL;
				switch ( _t.Type )
				{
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
					if (0 == inputState.guessing)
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
				currentAST = __currentAST1096;
				_t = __t1096;
				_t = _t.getNextSibling();
				constant_AST = currentAST.root;
			}
			else if ((_t.Type==IDENT)) {
				antlr.collections.AST l_AST_in = _t;
				l_AST = astFactory.create(l_AST_in);
				astFactory.addASTChild(currentAST, l_AST);
				match(_t,IDENT);
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing )
				  {
				    // The name is lowercased, so "TRUE" or "False" also yields "boolean"; C#
				    // string == compares the text.
				    string ident = l_AST.getText().ToLower();
				    if ( "true" == ident || "false" == ident )
				      constType = "boolean";
				  }
					constant_AST = currentAST.root;
			}
			else if ((_t.Type==STRING_LITERAL)) {
				antlr.collections.AST a_AST_in = _t;
				a_AST = astFactory.create(a_AST_in);
				astFactory.addASTChild(currentAST, a_AST);
				match(_t,STRING_LITERAL);
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing )
				  {
				    constType = "string";
				  }
					constant_AST = currentAST.root;
			}
			else if ((_t.Type==CHR)) {
				// A CHR node has one expression child, copied under a copy of CHR. constType
				// becomes "char" only after the child has been walked.
				antlr.collections.AST __t1098 = _t;
				antlr.collections.AST c_AST = null;
				antlr.collections.AST c_AST_in = _t;
				c_AST = astFactory.create(c_AST_in);
				astFactory.addASTChild(currentAST, c_AST);
				antlr.ASTPair __currentAST1098 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,CHR);
				_t = _t.getFirstChild();
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST1098;
				_t = __t1098;
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing )
				  {
				    constType = "char";
				  }
					constant_AST = currentAST.root;
			}
			else if ((_t.Type==WS_CONSTANT)) {
				antlr.collections.AST ws_AST = null;
				antlr.collections.AST ws_AST_in = _t;
				ws_AST = astFactory.create(ws_AST_in);
				astFactory.addASTChild(currentAST, ws_AST);
				match(_t,WS_CONSTANT);
				_t = _t.getNextSibling();
				constant_AST = currentAST.root;
			}
			else if ((tokenSet_2_.member(_t.Type))) {
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				if ( 0 == inputState.guessing )
				  {
				    constType = "float";
				  }
									constant_AST = currentAST.root;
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
		returnAST = constant_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks a WHILE node whose children are a condition expression followed by one statement, and
	/// copies it as WHILE(condition, statement).
	/// </summary>
	public void whileStatement(antlr.collections.AST _t) {
		
		antlr.collections.AST whileStatement_AST_in = _t;
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST whileStatement_AST = null;
		
					// The WHILE copy is added to the builder and made the parent before the try,
					// so both children attach under it.
					antlr.collections.AST __t1137 = _t;
					antlr.collections.AST w_AST = null;
					antlr.collections.AST w_AST_in = _t;
					w_AST = astFactory.create(w_AST_in);
					antlr.collections.AST w = _t;
					astFactory.addASTChild(currentAST, w_AST);
					antlr.ASTPair __currentAST1137 = currentAST.copy();
					currentAST.root = currentAST.child;
					currentAST.child = null;
				
		
		try {      // for error handling
			match(_t,WHILE);
			_t = _t.getFirstChild();
			expression(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			statement(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			currentAST = __currentAST1137;
			_t = __t1137;
			_t = _t.getNextSibling();
			whileStatement_AST = currentAST.root;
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
		returnAST = whileStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks a REPEAT node whose children are the statements first and the condition expression
	/// last, the reverse order of WHILE, and copies it in that order.
	/// </summary>
	public void repeatStatement(antlr.collections.AST _t) {
		
		antlr.collections.AST repeatStatement_AST_in = _t;
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST repeatStatement_AST = null;
		
					antlr.collections.AST __t1139 = _t;
					antlr.collections.AST r_AST = null;
					antlr.collections.AST r_AST_in = _t;
					r_AST = astFactory.create(r_AST_in);
					antlr.collections.AST r = _t;
					astFactory.addASTChild(currentAST, r_AST);
					antlr.ASTPair __currentAST1139 = currentAST.copy();
					currentAST.root = currentAST.child;
					currentAST.child = null;
				
		
		try {      // for error handling
			match(_t,REPEAT);
			_t = _t.getFirstChild();
			statements(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			expression(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			currentAST = __currentAST1139;
			_t = __t1139;
			_t = _t.getNextSibling();
			repeatStatement_AST = currentAST.root;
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
		returnAST = repeatStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks FOR(variable, TO or DOWNTO(initial, final), statement). The straight copy is then
	/// replaced by a rebuilt tree in which the loop variable is repeated inside the direction node.
	/// </summary>
	public void forStatement(antlr.collections.AST _t) {
		
		antlr.collections.AST forStatement_AST_in = _t;
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST forStatement_AST = null;
		antlr.collections.AST f_AST = null;
		antlr.collections.AST v_AST = null;
		antlr.collections.AST t_AST = null;
		antlr.collections.AST iv_AST = null;
		antlr.collections.AST fv_AST = null;
		antlr.collections.AST dt_AST = null;
		antlr.collections.AST dw_AST = null;
		antlr.collections.AST div_AST = null;
		antlr.collections.AST dfv_AST = null;
		antlr.collections.AST st_AST = null;
		
					antlr.collections.AST f = null;
					antlr.collections.AST v = null;
					antlr.collections.AST loopVar_AST = null;
					antlr.collections.AST iv = null;
					antlr.collections.AST fv = null;
					antlr.collections.AST dt = null;
					antlr.collections.AST dw = null;
					antlr.collections.AST div = null;
					antlr.collections.AST dfv = null;
					antlr.collections.AST st = null;
				
		
		try {      // for error handling
			antlr.collections.AST __t1141 = _t;
			f = (_t == ASTNULL) ? null : _t;
			antlr.collections.AST f_AST_in = _t;
			f_AST = astFactory.create(f);
			astFactory.addASTChild(currentAST, f_AST);
			antlr.ASTPair __currentAST1141 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,FOR);
			_t = _t.getFirstChild();
			v = (_t == ASTNULL) ? null : _t;
			variable(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				// The loop variable's tree is kept in loopVar_AST so it can be duplicated into the
				// rebuilt tree after the walk.
				loopVar_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			if (_t == null) _t=ASTNULL;
			// Only one case runs, so at most one of dt_AST or dw_AST is non-null. The rebuild uses
			// that to tell the two directions apart.
			switch ( _t.Type )
			{
			case TO:
			{
				antlr.collections.AST __t1143 = _t;
				dt = (_t == ASTNULL) ? null : _t;
				antlr.collections.AST dt_AST_in = _t;
				dt_AST = astFactory.create(dt);
				astFactory.addASTChild(currentAST, dt_AST);
				antlr.ASTPair __currentAST1143 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,TO);
				_t = _t.getFirstChild();
				iv = (_t == ASTNULL) ? null : _t;
				initialValue(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					iv_AST = returnAST;
					astFactory.addASTChild(currentAST, returnAST);
				}
				fv = (_t == ASTNULL) ? null : _t;
				finalValue(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					fv_AST = returnAST;
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST1143;
				_t = __t1143;
				_t = _t.getNextSibling();
				break;
			}
			case DOWNTO:
			{
				antlr.collections.AST __t1145 = _t;
				dw = (_t == ASTNULL) ? null : _t;
				antlr.collections.AST dw_AST_in = _t;
				dw_AST = astFactory.create(dw);
				astFactory.addASTChild(currentAST, dw_AST);
				antlr.ASTPair __currentAST1145 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,DOWNTO);
				_t = _t.getFirstChild();
				div = (_t == ASTNULL) ? null : _t;
				initialValue(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					div_AST = returnAST;
					astFactory.addASTChild(currentAST, returnAST);
				}
				dfv = (_t == ASTNULL) ? null : _t;
				finalValue(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					dfv_AST = returnAST;
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST1145;
				_t = __t1145;
				_t = _t.getNextSibling();
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			 }
			// st and st_AST hold the loop body. The rebuild copies it together with any siblings
			// it has.
			st = (_t == ASTNULL) ? null : _t;
			statement(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				st_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			currentAST = __currentAST1141;
			_t = __t1141;
			_t = _t.getNextSibling();
			// The rebuild runs only outside guessing, because loopVar_AST, iv_AST and the others
			// are filled only then.
			if ( 0 == inputState.guessing )
			  {
					  forStatement_AST = currentAST.root;
					  
			    if (dt_AST != null )
					    {
			        // astFactory.make uses the first array item as the root and the rest as its
			        // children. The result is FOR with two children: a TO node holding duplicates
			        // of the variable, the initial value, the variable, the final value and the
			        // variable, then a copy of the body. For example, FOR(i, TO(1,10), S) becomes
			        // FOR(TO(i,1,i,10,i), S).
			        forStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(astFactory.create(FOR)).add(astFactory.make( (new antlr.collections.impl.ASTArray(6)).add(astFactory.create(TO)).add(astFactory.dupTree(loopVar_AST)).add(astFactory.dupTree(iv_AST)).add(astFactory.dupTree(loopVar_AST)).add(astFactory.dupTree(fv_AST)).add(astFactory.dupTree(loopVar_AST)))).add(astFactory.dupList( st_AST )));
					    }
			    else if (dw_AST != null)
					    {
			        // The DOWNTO form is built the same way from the DOWNTO initial and final
			        // values.
			        forStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(astFactory.create(FOR)).add(astFactory.make( (new antlr.collections.impl.ASTArray(6)).add(astFactory.create(DOWNTO)).add(astFactory.dupTree(loopVar_AST)).add(astFactory.dupTree(div_AST)).add(astFactory.dupTree(loopVar_AST)).add(astFactory.dupTree(dfv_AST)).add(astFactory.dupTree(loopVar_AST)))).add(astFactory.dupList( st_AST )));
					    }
			
			    // Points the builder at the rebuilt tree, with child starting at FOR's first child
			    // and advanceChildToEnd moving it to the last top-level child. This keeps root and
			    // child consistent with the new shape.
			    currentAST.root = forStatement_AST;
			    if ( (null != forStatement_AST) && (null != forStatement_AST.getFirstChild()) )
			      currentAST.child = forStatement_AST.getFirstChild();
			    else
			      currentAST.child = forStatement_AST;
			    currentAST.advanceChildToEnd();
			  }
			// While guessing, the rebuild is skipped and this returns whatever root the builder
			// holds, which is the straight copy.
			forStatement_AST = currentAST.root;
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
		// Callers receive the rebuilt FOR tree and resume at the sibling after the original FOR
		// node.
		returnAST = forStatement_AST;
		retTree_ = _t;
	}
}
