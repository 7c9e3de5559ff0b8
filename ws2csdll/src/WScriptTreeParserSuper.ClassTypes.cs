/*
 * Walks an ANTLR tree of type and class declarations, copying nodes into an output tree and
 * reordering children in some constructs. Most rules check the node in _t with match, step into
 * its children, call sub-rules that leave their tree in returnAST and their stopping node in
 * retTree_, then move to the next sibling. An ASTPair marks where new nodes attach, and the
 * caller's pair is saved before descending and restored after. The declaration-section rules set
 * the static WScriptParser.currentAccessType so constructorPreDefinition can record a
 * constructor's access, and classTypeParts attaches collected declarations under the member tree
 * of currentClassName.
 */
using antlr;
using System;

/// <summary>
/// WalK the AST, extracting type information that can insert in SymbolTable
/// </summary>
public partial class WScriptTreeParserSuper : antlr.TreeParser
{
	/// <summary>
	/// Matches an ARRAY node whose children are an index type list followed by the element type,
	/// and rebuilds it with those two children swapped so the element type comes first. For
	/// example, ARRAY(TYPELIST(INTEGER), STRING) comes back as ARRAY(STRING, TYPELIST(INTEGER)).
	/// The result is left in returnAST and the node after the ARRAY subtree in retTree_.
	/// </summary>
	public void arrayType(antlr.collections.AST _t) {
		antlr.collections.AST arrayType_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST arrayType_AST = null;
		antlr.collections.AST arrayExpression_AST = null;
		antlr.collections.AST elementType_AST = null;
		
		try {      // for error handling
			// Keeps the ARRAY node itself so the walk can come back to it and step to its sibling
			// once the children are consumed.
			antlr.collections.AST __t63 = _t;
			antlr.collections.AST tmp80_AST_in = (_t == ASTNULL) ? null : _t;
			antlr.collections.AST tmp80_AST = null;
			tmp80_AST = astFactory.create(tmp80_AST_in);
			// The caller-level builder state is saved, then the root is pointed at the current
			// child and the child cleared, so anything built inside the ARRAY node hangs below it;
			// the saved pair is put back once the children are done.
			antlr.ASTPair __currentAST63 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t, ARRAY);
			_t = _t.getFirstChild();
			// Each sub-rule leaves its tree in returnAST and its end position in retTree_, so both
			// are read straight after the call, before the next rule overwrites them.
			typeList(_t);
			_t = retTree_;
			// Trees are kept only when inputState.guessing is 0, that is, outside a trial match;
			// during a trial only the node shapes are checked.
			if (0 == inputState.guessing) {
				arrayExpression_AST = returnAST;
			}
			type(_t);
			_t = retTree_;
			if (0 == inputState.guessing) {
				elementType_AST = returnAST;
			}
			if (0 == inputState.guessing) {
				arrayType_AST = currentAST.root;
				// make treats the first array entry as the root and the rest as its children in
				// order, which is where the element type is put ahead of the index list.
				arrayType_AST = astFactory.make((new antlr.collections.impl.ASTArray(3)).add(tmp80_AST).add(elementType_AST).add(arrayExpression_AST));
				currentAST.root = arrayType_AST;
				// The builder's child pointer is moved to the last child of the new root so any
				// later addition is appended after it rather than replacing it.
				if ((null != arrayType_AST) && (null != arrayType_AST.getFirstChild()))
					currentAST.child = arrayType_AST.getFirstChild();
					else
						currentAST.child = arrayType_AST;
				currentAST.advanceChildToEnd();
			}
			currentAST = __currentAST63;
			// Going back to the saved ARRAY node and taking its next sibling moves the cursor past
			// the whole subtree, however many children were consumed.
			_t = __t63;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			// Outside a trial match the error is reported and one sibling is skipped so the walk
			// can go on; during a trial the exception is rethrown so the trial fails.
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = arrayType_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies a RECORD node and hangs the tree produced by fieldList beneath it, keeping the
	/// original child order.
	/// </summary>
	public void recordType(antlr.collections.AST _t) {
		antlr.collections.AST recordType_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST recordType_AST = null;
		
		try {      // for error handling
			antlr.collections.AST __t74 = _t;
			antlr.collections.AST tmp91_AST_in = (_t == null) ? null : _t;
			antlr.collections.AST tmp91_AST = null;
			tmp91_AST = astFactory.create(tmp91_AST_in);
			// Because currentAST is fresh, adding the copy makes it the root; restoring the saved
			// pair later brings that root back as the rule's result.
			astFactory.addASTChild(currentAST, tmp91_AST);
			antlr.ASTPair __currentAST74 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t, RECORD);
			_t = _t.getFirstChild();
			fieldList(_t);
			_t = retTree_;
			if (0 == inputState.guessing) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			currentAST = __currentAST74;
			_t = __t74;
			_t = _t.getNextSibling();
			recordType_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = recordType_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Copies a SET node together with its single base type, which the type rule walks.
	/// </summary>
	public void setType(antlr.collections.AST _t) {
		antlr.collections.AST setType_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST setType_AST = null;
		
		try {      // for error handling
			antlr.collections.AST __t68 = _t;
			antlr.collections.AST tmp96_AST_in = (_t == null) ? null : _t;
			antlr.collections.AST tmp96_AST = null;
			tmp96_AST = astFactory.create(tmp96_AST_in);
			astFactory.addASTChild(currentAST, tmp96_AST);
			antlr.ASTPair __currentAST68 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t, SET);
			_t = _t.getFirstChild();
			type(_t);
			_t = retTree_;
			if (0 == inputState.guessing) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			currentAST = __currentAST68;
			_t = __t68;
			_t = _t.getNextSibling();
			setType_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = setType_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches a TYPELIST node holding one or more types from tokenSet_5_, copying each under a
	/// copy of the TYPELIST node.
	/// </summary>
	public void typeList(antlr.collections.AST _t) {
		antlr.collections.AST typeList_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST typeList_AST = null;
		
		try {      // for error handling
			antlr.collections.AST __t87 = _t;
			antlr.collections.AST tmp98_AST_in = (_t == null) ? null : _t;
			antlr.collections.AST tmp98_AST = null;
			tmp98_AST = astFactory.create(tmp98_AST_in);
			astFactory.addASTChild(currentAST, tmp98_AST);
			antlr.ASTPair __currentAST87 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t, TYPELIST);
			_t = _t.getFirstChild();
			{ // ( ... )+
				// The counter enforces one-or-more: a TYPELIST whose first child is not in
				// tokenSet_5_ throws NoViableAltException, while a later non-matching child just
				// ends the loop.
				int _cnt89 = 0;
				for (;;) {
					// Past the last child the cursor is null; swapping in ASTNULL lets Type be
					// read so the loop ends through the set test.
					if (_t == null) _t = ASTNULL;
					if ((tokenSet_5_.member(_t.Type))) {
						type(_t);
						_t = retTree_;
						if (0 == inputState.guessing) {
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else {
						if (_cnt89 >= 1) { break; } else { throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt89++;
				}
			}    // ( ... )+
			currentAST = __currentAST87;
			_t = __t87;
			_t = _t.getNextSibling();
			typeList_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = typeList_AST;
		retTree_ = _t;
	}

	/// <summary>
	/// Matches no wrapping node: it consumes one or more adjacent FIELD siblings at the current
	/// level and returns them as a flat list. With three FIELD siblings, returnAST is the first
	/// section with the other two chained as its siblings, and retTree_ is the node after the
	/// third.
	/// </summary>
	public void fixedPart(antlr.collections.AST _t) {
		antlr.collections.AST fixedPart_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST fixedPart_AST = null;
		
		try {      // for error handling
			{ // ( ... )+
				int _cnt127 = 0;
				for (;;) {
					if (_t == null) _t = ASTNULL;
					if ((_t.Type == FIELD)) {
						recordSection(_t);
						_t = retTree_;
						if (0 == inputState.guessing) {
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else {
						if (_cnt127 >= 1) { break; } else { throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt127++;
				}
			}    // ( ... )+
			fixedPart_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = fixedPart_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches a CASE node holding one tag followed by one or more VARIANT_CASE children, copying
	/// all of them under a copy of the CASE node; a CASE with no VARIANT_CASE after the tag fails
	/// in the loop below.
	/// </summary>
	public void variantPart(antlr.collections.AST _t) {
		antlr.collections.AST variantPart_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST variantPart_AST = null;
		
		try {      // for error handling
			antlr.collections.AST __t129 = _t;
			antlr.collections.AST tmp112_AST_in = (_t == null) ? null : _t;
			antlr.collections.AST tmp112_AST = null;
			tmp112_AST = astFactory.create(tmp112_AST_in);
			astFactory.addASTChild(currentAST, tmp112_AST);
			antlr.ASTPair __currentAST129 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t, CASE);
			_t = _t.getFirstChild();
			tag(_t);
			_t = retTree_;
			if (0 == inputState.guessing) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			{ // ( ... )+
				int _cnt131 = 0;
				for (;;) {
					if (_t == null) _t = ASTNULL;
					if ((_t.Type == VARIANT_CASE)) {
						variant(_t);
						_t = retTree_;
						if (0 == inputState.guessing) {
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else {
						if (_cnt131 >= 1) { break; } else { throw new antlr.NoViableAltException(_t);}
					}
					
					_cnt131++;
				}
			}    // ( ... )+
			currentAST = __currentAST129;
			_t = __t129;
			_t = _t.getNextSibling();
			variantPart_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = variantPart_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches a FIELD node with an identifier list then a type, and rebuilds it with the type
	/// first, the same reordering arrayType applies. FIELD(ids, INTEGER) comes back as
	/// FIELD(INTEGER, ids).
	/// </summary>
	public void recordSection(antlr.collections.AST _t) {
		antlr.collections.AST recordSection_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST recordSection_AST = null;
		antlr.collections.AST recordSectionIds_AST = null;
		antlr.collections.AST fieldType_AST = null;
		
		try {      // for error handling
			antlr.collections.AST __t139 = _t;
			antlr.collections.AST tmp118_AST_in = (_t == ASTNULL) ? null : _t;
			antlr.collections.AST tmp118_AST = null;
			tmp118_AST = astFactory.create(tmp118_AST_in);
			antlr.ASTPair __currentAST139 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t, FIELD);
			_t = _t.getFirstChild();
			identifierList(_t);
			_t = retTree_;
			if (0 == inputState.guessing) {
				recordSectionIds_AST = returnAST;
			}
			type(_t);
			_t = retTree_;
			if (0 == inputState.guessing) {
				fieldType_AST = returnAST;
			}
			if (0 == inputState.guessing) {
				recordSection_AST = currentAST.root;
				recordSection_AST = astFactory.make((new antlr.collections.impl.ASTArray(3)).add(tmp118_AST).add(fieldType_AST).add(recordSectionIds_AST));
				currentAST.root = recordSection_AST;
				if ((null != recordSection_AST) && (null != recordSection_AST.getFirstChild()))
					currentAST.child = recordSection_AST.getFirstChild();
					else
						currentAST.child = recordSection_AST;
				currentAST.advanceChildToEnd();
			}
			currentAST = __currentAST139;
			_t = __t139;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = recordSection_AST;
		retTree_ = _t;
	}

	/// <summary>
	/// Accepts the two tag forms of a variant part: VARIANT_TAG with an identifier and a type
	/// identifier, or VARIANT_TAG_NO_ID with only the type identifier. Either is copied unchanged;
	/// any other node type is reported as an error and skipped.
	/// </summary>
	public void tag(antlr.collections.AST _t) {
		antlr.collections.AST tag_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST tag_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case VARIANT_TAG:
			{
				antlr.collections.AST __t133 = _t;
				antlr.collections.AST tmp119_AST_in = (_t == null) ? null : _t;
				antlr.collections.AST tmp119_AST = null;
				tmp119_AST = astFactory.create(tmp119_AST_in);
				astFactory.addASTChild(currentAST, tmp119_AST);
				ASTPair __currentAST133 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t, VARIANT_TAG);
				_t = _t.getFirstChild();
				identifier(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				typeIdentifier(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST133;
				_t = __t133;
				_t = _t.getNextSibling();
				tag_AST = currentAST.root;
				break;
			}
			case VARIANT_TAG_NO_ID:
			{
				antlr.collections.AST __t135 = _t;
				antlr.collections.AST tmp120_AST_in = (_t == null) ? null : _t;
				antlr.collections.AST tmp120_AST = null;
				tmp120_AST = astFactory.create(tmp120_AST_in);
				astFactory.addASTChild(currentAST, tmp120_AST);
				ASTPair __currentAST135 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t, VARIANT_TAG_NO_ID);
				_t = _t.getFirstChild();
				typeIdentifier(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST135;
				_t = __t135;
				_t = _t.getNextSibling();
				tag_AST = currentAST.root;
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
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = tag_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches a VARIANT_CASE node holding a constant list then a field list, copying both under a
	/// copy of the node in that order.
	/// </summary>
	public void variant(antlr.collections.AST _t) {
		antlr.collections.AST variant_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST variant_AST = null;
		
		try {      // for error handling
			antlr.collections.AST __t141 = _t;
			antlr.collections.AST tmp122_AST_in = (_t == null) ? null : _t;
			antlr.collections.AST tmp122_AST = null;
			tmp122_AST = astFactory.create(tmp122_AST_in);
			astFactory.addASTChild(currentAST, tmp122_AST);
			antlr.ASTPair __currentAST141 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t, VARIANT_CASE);
			_t = _t.getFirstChild();
			constList(_t);
			_t = retTree_;
			if (0 == inputState.guessing) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			fieldList(_t);
			_t = retTree_;
			if (0 == inputState.guessing) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			currentAST = __currentAST141;
			_t = __t141;
			_t = _t.getNextSibling();
			variant_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = variant_AST;
		retTree_ = _t;
	}

	/// <summary>
	/// Matches a CONSTRUCTOR node whose children are, in order, an optional CLASS, an optional
	/// VIRTUAL or OVERRIDE, a further optional VIRTUAL, the required name IDENT and an optional
	/// ARGDECLS parameter list. All matched children are copied under the CONSTRUCTOR copy, then
	/// the name is registered with the current access type.
	/// </summary>
	public void constructorPreDefinition(antlr.collections.AST _t) {
		antlr.collections.AST constructorPreDefinition_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST constructorPreDefinition_AST = null;
		antlr.collections.AST i_AST_in = null;
		antlr.collections.AST i_AST = null;
		
		try {      // for error handling
			antlr.collections.AST __t264 = _t;
			antlr.collections.AST tmp184_AST_in = (_t == null) ? null : _t;
			antlr.collections.AST tmp184_AST = null;
			tmp184_AST = astFactory.create(tmp184_AST_in);
			astFactory.addASTChild(currentAST, tmp184_AST);
			antlr.ASTPair __currentAST264 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t, CONSTRUCTOR);
			_t = _t.getFirstChild();
			if (_t == null) _t = ASTNULL;
			// Each switch lists the tokens that may come next as empty cases, so an absent
			// optional part is skipped without consuming anything. For CONSTRUCTOR(CLASS,
			// OVERRIDE, IDENT) the first switch takes CLASS, the second OVERRIDE, and the third
			// sees IDENT and does nothing.
			switch ( _t.Type ) {
			case CLASS:
			{
				antlr.collections.AST tmp185_AST_in = (_t == null) ? null : _t;
				antlr.collections.AST tmp185_AST = null;
				tmp185_AST = astFactory.create(tmp185_AST_in);
				astFactory.addASTChild(currentAST, tmp185_AST);
				match(_t, CLASS);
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
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case VIRTUAL:
			{
				antlr.collections.AST tmp186_AST_in = (_t == null) ? null : _t;
				antlr.collections.AST tmp186_AST = null;
				tmp186_AST = astFactory.create(tmp186_AST_in);
				astFactory.addASTChild(currentAST, tmp186_AST);
				match(_t, VIRTUAL);
				_t = _t.getNextSibling();
				break;
			}
			case OVERRIDE:
			{
				antlr.collections.AST tmp187_AST_in = (_t == null) ? null : _t;
				antlr.collections.AST tmp187_AST = null;
				tmp187_AST = astFactory.create(tmp187_AST_in);
				astFactory.addASTChild(currentAST, tmp187_AST);
				match(_t, OVERRIDE);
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
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case VIRTUAL:
			{
				antlr.collections.AST tmp188_AST_in = (_t == null) ? null : _t;
				antlr.collections.AST tmp188_AST = null;
				tmp188_AST = astFactory.create(tmp188_AST_in);
				astFactory.addASTChild(currentAST, tmp188_AST);
				match(_t, VIRTUAL);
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
			// The name is copied before match checks it; if the node is not an IDENT, match throws
			// and the setFunctionAccessType call below is never reached.
			i_AST_in = (_t == null) ? null : (antlr.collections.AST)(_t);
			i_AST = astFactory.create(i_AST_in);
			astFactory.addASTChild(currentAST, i_AST);
			match(_t, IDENT);
			_t = _t.getNextSibling();
			if (_t == null) _t = ASTNULL;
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
			// NULL_TREE_LOOKAHEAD is the type of the ASTNULL placeholder, so it means the name was
			// the last child and there is no parameter list.
			case antlr.Token.NULL_TREE_LOOKAHEAD:
			{
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			}
			currentAST = __currentAST264;
			_t = __t264;
			_t = _t.getNextSibling();
			// Runs only after the subtree is fully walked and only outside a trial match, taking
			// the access type set by whichever of privateDeclarations, protectedDeclarations or
			// publicDeclarations encloses this node; elsewhere it sees whatever value the static
			// field last held.
			if (0 == inputState.guessing) {
				
				
				//Mark Function Access Type
				setFunctionAccessType(i_AST.getText(), WScriptParser.currentAccessType);
				
				
			}
			constructorPreDefinition_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = constructorPreDefinition_AST;
		retTree_ = _t;
	}

	/// <summary>
	/// Matches a PRIVATEDECL node and walks its zero or more member definitions with the shared
	/// access type set to Private, so constructors found inside are recorded as private.
	/// </summary>
	public void privateDeclarations(antlr.collections.AST _t) {
		antlr.collections.AST privateDeclarations_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST privateDeclarations_AST = null;
		
		try {      // for error handling
			antlr.collections.AST __t147 = _t;
			antlr.collections.AST tmp161_AST_in = (_t == null) ? null : _t;
			antlr.collections.AST tmp161_AST = null;
			tmp161_AST = astFactory.create(tmp161_AST_in);
			astFactory.addASTChild(currentAST, tmp161_AST);
			antlr.ASTPair __currentAST147 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t, PRIVATEDECL);
			_t = _t.getFirstChild();
			
			
			// Set before the loop because constructorPreDefinition reads it while the loop runs;
			// the write is skipped during a trial match.
			if (0 == inputState.guessing) {WScriptParser.currentAccessType = WScriptParser.AccessTypes.Private;}
			
			
			{ // ( ... )*
				for (;;) {
					if (_t == null) _t = ASTNULL;
					if ((tokenSet_6_.member(_t.Type))) {
						privatePublicDefinitions(_t);
						_t = retTree_;
						if (0 == inputState.guessing) {
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else {
						break;
					}
					
				}
			}    // ( ... )*
			
			
			// Reset to Unknown so declarations walked after this section do not inherit Private.
			if (0 == inputState.guessing) {WScriptParser.currentAccessType = WScriptParser.AccessTypes.Unknown;}
			
			
			currentAST = __currentAST147;
			_t = __t147;
			_t = _t.getNextSibling();
			privateDeclarations_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = privateDeclarations_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same walk as privateDeclarations for a PROTECTEDDECL node, with the access type set to
	/// Protected while its members are visited and reset to Unknown afterwards.
	/// </summary>
	public void protectedDeclarations(antlr.collections.AST _t) {
		antlr.collections.AST protectedDeclarations_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST protectedDeclarations_AST = null;
		
		try {      // for error handling
			antlr.collections.AST __t152 = _t;
			antlr.collections.AST tmp163_AST_in = (_t == null) ? null : _t;
			antlr.collections.AST tmp163_AST = null;
			tmp163_AST = astFactory.create(tmp163_AST_in);
			astFactory.addASTChild(currentAST, tmp163_AST);
			antlr.ASTPair __currentAST152 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t, PROTECTEDDECL);
			_t = _t.getFirstChild();
			
			
			if (0 == inputState.guessing) {WScriptParser.currentAccessType = WScriptParser.AccessTypes.Protected;}
			
			
			{ // ( ... )*
				for (;;) {
					if (_t == null) _t = ASTNULL;
					if ((tokenSet_6_.member(_t.Type))) {
						privatePublicDefinitions(_t);
						_t = retTree_;
						if (0 == inputState.guessing) {
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else {
						break;
					}
					
				}
			}    // ( ... )*
			
			
			if (0 == inputState.guessing) {WScriptParser.currentAccessType = WScriptParser.AccessTypes.Unknown;}
			
			
			currentAST = __currentAST152;
			_t = __t152;
			_t = _t.getNextSibling();
			protectedDeclarations_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = protectedDeclarations_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same walk for a PUBLICDECL node, setting the access type to Public before its members are
	/// visited.
	/// </summary>
	public void publicDeclarations(antlr.collections.AST _t) {
		antlr.collections.AST publicDeclarations_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST publicDeclarations_AST = null;
		
		try {      // for error handling
			antlr.collections.AST __t157 = _t;
			antlr.collections.AST tmp165_AST_in = (_t == null) ? null : _t;
			antlr.collections.AST tmp165_AST = null;
			tmp165_AST = astFactory.create(tmp165_AST_in);
			astFactory.addASTChild(currentAST, tmp165_AST);
			antlr.ASTPair __currentAST157 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t, PUBLICDECL);
			_t = _t.getFirstChild();
			
			
			if (0 == inputState.guessing) {WScriptParser.currentAccessType = WScriptParser.AccessTypes.Public;}
			
			
			{ // ( ... )*
				for (;;) {
					if (_t == null) _t = ASTNULL;
					if ((tokenSet_6_.member(_t.Type))) {
						privatePublicDefinitions(_t);
						_t = retTree_;
						if (0 == inputState.guessing) {
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else {
						break;
					}
					
				}
			}    // ( ... )*
			
			
			if (0 == inputState.guessing) {WScriptParser.currentAccessType = WScriptParser.AccessTypes.Public;}
			
			
			currentAST = __currentAST157;
			_t = __t157;
			_t = _t.getNextSibling();
			publicDeclarations_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = publicDeclarations_AST;
		retTree_ = _t;
	}

	/// <summary>
	/// Collects the class's declaration statements through classTypeParts2, attaches that list as a
	/// child of the member tree returned by getClassMemberAST for the current class, and returns
	/// the member tree as the rule's result instead of the list itself.
	/// </summary>
	public void classTypeParts(antlr.collections.AST _t) {
		antlr.collections.AST classTypeParts_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST classTypeParts_AST = null;
		antlr.collections.AST temp_AST = null;
		try {      // for error handling
			
			
			classTypeParts2(_t);
			_t = retTree_;
			if (0 == inputState.guessing) {
				temp_AST = returnAST;
			}
			// The class name is lowercased before the lookup, so getClassMemberAST always receives
			// the lowercase form of currentClassName.
			if (0 == inputState.guessing) {
				
				
				//Get the class member
				antlr.collections.AST member = getClassMemberAST(currentClassName.ToLower());
				classTypeParts_AST = temp_AST;
				member.addChild(classTypeParts_AST);
				classTypeParts_AST = member;
				// The member becomes the builder root and the child pointer moves to its last
				// child, the same pattern arrayType uses after make.
				currentAST.root = classTypeParts_AST;
				if ((null != classTypeParts_AST) && (null != classTypeParts_AST.getFirstChild()))
					currentAST.child = classTypeParts_AST.getFirstChild();
				else
					currentAST.child = classTypeParts_AST;
				currentAST.advanceChildToEnd();
				
				
				
			}
			
			
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = classTypeParts_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Consumes zero or more adjacent siblings whose types are in tokenSet_7_, walking each as a
	/// declaration statement and chaining the results as a flat sibling list; when the first node
	/// is not in the set, nothing is consumed and returnAST is null.
	/// </summary>
	public void classTypeParts2(antlr.collections.AST _t) {
		antlr.collections.AST classTypeParts2_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST classTypeParts2_AST = null;
		
		try {      // for error handling
			{ // ( ... )*
				for (;;) {
					if (_t == null) _t = ASTNULL;
					if ((tokenSet_7_.member(_t.Type))) {
						classProcedureAndFunctionDeclarationPart(_t);
						_t = retTree_;
						if (0 == inputState.guessing) {
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else {
						break;
					}
					
				}
			}    // ( ... )*
			classTypeParts2_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = classTypeParts2_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Delegates to declarationStatement and passes its tree and end position through unchanged.
	/// </summary>
	public void classProcedureAndFunctionDeclarationPart(antlr.collections.AST _t) {
		antlr.collections.AST classProcedureAndFunctionDeclarationPart_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST classProcedureAndFunctionDeclarationPart_AST = null;
		try {      // for error handling
			declarationStatement(_t);
			_t = retTree_;
			if (0 == inputState.guessing) {
				astFactory.addASTChild(currentAST, returnAST);
			}
			classProcedureAndFunctionDeclarationPart_AST = currentAST.root;
		}
		catch (antlr.RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = classProcedureAndFunctionDeclarationPart_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Dispatches one class member on its node type to the matching rule for a variable, function,
	/// procedure, constructor, destructor or property. Any other type throws, and the catch reports
	/// it and skips that node.
	/// </summary>
	public void privatePublicDefinitions(antlr.collections.AST _t) {
		antlr.collections.AST privatePublicDefinitions_AST_in = (_t == null) ? null : (_t);
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		antlr.collections.AST privatePublicDefinitions_AST = null;
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case VARDECL:
			{
				variableDeclaration(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				privatePublicDefinitions_AST = currentAST.root;
				break;
			}
			case FUNCTION_LIT:
			{
				functionPreDefinition(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				privatePublicDefinitions_AST = currentAST.root;
				break;
			}
			case PROCEDURE_LIT:
			{
				procedurePreDefinition(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				privatePublicDefinitions_AST = currentAST.root;
				break;
			}
			case CONSTRUCTOR:
			{
				constructorPreDefinition(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				privatePublicDefinitions_AST = currentAST.root;
				break;
			}
			case DESTRUCTOR:
			{
				destructorPreDefinition(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				privatePublicDefinitions_AST = currentAST.root;
				break;
			}
			case PROPERTYDECL:
			{
				propertyDeclaration(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				privatePublicDefinitions_AST = currentAST.root;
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
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		returnAST = privatePublicDefinitions_AST;
		retTree_ = _t;
	}
}
